/*
 * Toggles one of two single-character flags, "S" or "N", on the ERPParametrosCAR row keyed by
 * country, parameter code and car ID, or inserts that row when it is missing. When the mode is
 * "VEN" it works on ParCorreoVendedor, otherwise on ParCorreoCCS. It reads the row under an update
 * lock, records the old and new value through pauditoria, writes the flipped value and marks the
 * table as changed in the provider's smart cache. The nested helper class holds the six SQL
 * cursors that the procedure runs by index through pr_default. initialize must run before
 * ExecutePrivate because it builds those cursors and their result buffers.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class pparcorreo : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads its data stores, and sets IsMain so
      /// that cleanup closes the connections it opened.
      /// </summary>
      public pparcorreo( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Nested entry: shares the caller's context and leaves IsMain false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pparcorreo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// All four arguments are copied into fields, and their field values are copied back after
      /// the run, so the caller sees the same key and mode it passed in.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref short aP1_ParCodigo ,
                           ref short aP2_ParWSCarID ,
                           ref string aP3_modo )
      {
         this.AV8tbCountry = aP0_tbCountry;
         this.AV9ParCodigo = aP1_ParCodigo;
         this.AV10ParWSCarID = aP2_ParWSCarID;
         this.AV11modo = aP3_modo;
         // initialize creates pr_default and the result buffers, so it has to run before
         // ExecutePrivate uses them.
         initialize();
         ExecutePrivate();
         aP0_tbCountry=this.AV8tbCountry;
         aP1_ParCodigo=this.AV9ParCodigo;
         aP2_ParWSCarID=this.AV10ParWSCarID;
         aP3_modo=this.AV11modo;
      }

      /// <summary>
      /// Runs execute with the aP3_modo field as the mode and returns AV11modo as it stands after
      /// the run.
      /// </summary>
      public string executeUdp( ref string aP0_tbCountry ,
                                ref short aP1_ParCodigo ,
                                ref short aP2_ParWSCarID )
      {
         execute(ref aP0_tbCountry, ref aP1_ParCodigo, ref aP2_ParWSCarID, ref aP3_modo);
         return AV11modo ;
      }

      /// <summary>
      /// Same copy-in and copy-out as execute, but the work is handed to SubmitImpl instead of
      /// being called directly.
      /// </summary>
      public void executeSubmit( ref string aP0_tbCountry ,
                                 ref short aP1_ParCodigo ,
                                 ref short aP2_ParWSCarID ,
                                 ref string aP3_modo )
      {
         this.AV8tbCountry = aP0_tbCountry;
         this.AV9ParCodigo = aP1_ParCodigo;
         this.AV10ParWSCarID = aP2_ParWSCarID;
         this.AV11modo = aP3_modo;
         SubmitImpl();
         aP0_tbCountry=this.AV8tbCountry;
         aP1_ParCodigo=this.AV9ParCodigo;
         aP2_ParWSCarID=this.AV10ParWSCarID;
         aP3_modo=this.AV11modo;
      }

      protected override void ExecutePrivate( )
      {
         // An exact match on "VEN" selects the vendor flag; any other mode, including an empty
         // one, falls to the CCS branch.
         if ( StringUtil.StrCmp(AV11modo, "VEN") == 0 )
         {
            // Found flag: stays 0 unless the select returns a row, and decides below whether to
            // insert.
            AV13GXLvl2 = 0;
            /* Using cursor P002O2 */
            pr_default.execute(0, new Object[] {AV8tbCountry, AV9ParCodigo, AV10ParWSCarID});
            // The loop runs until the cursor reports status 101; the break at its end means it
            // runs its body once at most.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A755ParWSCarID = P002O2_A755ParWSCarID[0];
               A29ParCodigo = P002O2_A29ParCodigo[0];
               A5tbCountry = P002O2_A5tbCountry[0];
               A848ParCorreoVendedor = P002O2_A848ParCorreoVendedor[0];
               n848ParCorreoVendedor = P002O2_n848ParCorreoVendedor[0];
               AV13GXLvl2 = 1;
               // Builds the audit key from code and car ID, e.g. ParCodigo 12 and ParWSCarID 3
               // give "12-3" once the padded numbers are trimmed.
               Gx_msg = StringUtil.Trim( StringUtil.Str( (decimal)(A29ParCodigo), 4, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
               // Only an exact "S" turns into "N"; "N", a NULL column (read as an empty string) or
               // any other value becomes "S".
               if ( StringUtil.StrCmp(A848ParCorreoVendedor, "S") == 0 )
               {
                  A848ParCorreoVendedor = "N";
                  // Clearing the null flag makes the update write the value instead of NULL.
                  n848ParCorreoVendedor = false;
                  // The audit call takes its strings by ref, so each literal is first put in a
                  // temporary; the argument order is: group, table, column, old value, new value,
                  // action, description, user, key and procedure name.
                  GXt_char1 = "Parametros";
                  GXt_char2 = "ERPParametrosCAR";
                  GXt_char3 = "ParCorreoVendedor";
                  GXt_char4 = "S";
                  GXt_char5 = "N";
                  GXt_char6 = "UPD";
                  GXt_char7 = "Flag Correo Vendedor";
                  GXt_char8 = StringUtil.Trim( AV12usrCod);
                  GXt_char9 = "pParCorreo";
                  new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3, ref  GXt_char4, ref  GXt_char5, ref  GXt_char6, ref  GXt_char7, ref  GXt_char8, ref  Gx_msg, ref  GXt_char9) ;
               }
               else
               {
                  A848ParCorreoVendedor = "S";
                  n848ParCorreoVendedor = false;
                  // The temporaries are filled in reverse order here, but the arguments passed
                  // carry the same roles in the same positions as in the other branch.
                  GXt_char9 = "Parametros";
                  GXt_char8 = "ERPParametrosCAR";
                  GXt_char7 = "ParCorreoVendedor";
                  GXt_char6 = "N";
                  GXt_char5 = "S";
                  GXt_char4 = "UPD";
                  GXt_char3 = "Flag Correo Vendedor";
                  GXt_char2 = StringUtil.Trim( AV12usrCod);
                  GXt_char1 = "pParCorreo";
                  new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  Gx_msg, ref  GXt_char1) ;
               }
               /* Using cursor P002O3 */
               pr_default.execute(1, new Object[] {n848ParCorreoVendedor, A848ParCorreoVendedor, A5tbCountry, A29ParCodigo, A755ParWSCarID});
               // Cursor 1 updates by the same key that was read, and the row lock taken by the
               // select covers the gap between reading and writing.
               pr_default.close(1);
               // Tells the smart cache that ERPParametrosCAR changed, so that cached reads of the
               // table are not reused after the write.
               pr_default.SmartCacheProvider.SetUpdated("ERPParametrosCAR") ;
               // Stops after the first row, so a key that somehow matched more rows would still be
               // toggled once.
               break;
            }
            pr_default.close(0);
            // No row matched: a new row is inserted with the vendor flag set to "S", as if it had
            // been toggled from "N".
            if ( AV13GXLvl2 == 0 )
            {
               A5tbCountry = AV8tbCountry;
               A29ParCodigo = AV9ParCodigo;
               A755ParWSCarID = AV10ParWSCarID;
               A848ParCorreoVendedor = "S";
               n848ParCorreoVendedor = false;
               // The new row also needs a value for the other flag, which starts as "N".
               A849ParCorreoCCS = "N";
               n849ParCorreoCCS = false;
               /* Using cursor P002O4 */
               pr_default.execute(2, new Object[] {A5tbCountry, A29ParCodigo, A755ParWSCarID, n848ParCorreoVendedor, A848ParCorreoVendedor, n849ParCorreoCCS, A849ParCorreoCCS});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("ERPParametrosCAR") ;
               // A status of 1 from the insert becomes Gx_err 1 with the GXM_noupdate message; any
               // other status clears both.
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
         else
         {
            // Found flag for the CCS branch, used the same way as in the vendor branch.
            AV15GXLvl25 = 0;
            /* Using cursor P002O5 */
            pr_default.execute(3, new Object[] {AV8tbCountry, AV9ParCodigo, AV10ParWSCarID});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A755ParWSCarID = P002O5_A755ParWSCarID[0];
               A29ParCodigo = P002O5_A29ParCodigo[0];
               A5tbCountry = P002O5_A5tbCountry[0];
               A849ParCorreoCCS = P002O5_A849ParCorreoCCS[0];
               n849ParCorreoCCS = P002O5_n849ParCorreoCCS[0];
               AV15GXLvl25 = 1;
               Gx_msg = StringUtil.Trim( StringUtil.Str( (decimal)(A29ParCodigo), 4, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
               // Same rule as the vendor flag: only "S" becomes "N", and everything else, NULL
               // included, becomes "S".
               if ( StringUtil.StrCmp(A849ParCorreoCCS, "S") == 0 )
               {
                  A849ParCorreoCCS = "N";
                  n849ParCorreoCCS = false;
                  GXt_char9 = "Parametros";
                  GXt_char8 = "ERPParametrosCAR";
                  GXt_char7 = "ParCorreoCCS";
                  GXt_char6 = "S";
                  GXt_char5 = "N";
                  GXt_char4 = "UPD";
                  GXt_char3 = "Flag Correo CCS";
                  GXt_char2 = StringUtil.Trim( AV12usrCod);
                  GXt_char1 = "pParCorreo";
                  new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  Gx_msg, ref  GXt_char1) ;
               }
               else
               {
                  A849ParCorreoCCS = "S";
                  n849ParCorreoCCS = false;
                  GXt_char9 = "Parametros";
                  GXt_char8 = "ERPParametrosCAR";
                  GXt_char7 = "ParCorreoCCS";
                  GXt_char6 = "N";
                  GXt_char5 = "S";
                  GXt_char4 = "UPD";
                  GXt_char3 = "Flag Correo CCS";
                  GXt_char2 = StringUtil.Trim( AV12usrCod);
                  GXt_char1 = "pParCorreo";
                  new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  Gx_msg, ref  GXt_char1) ;
               }
               /* Using cursor P002O6 */
               pr_default.execute(4, new Object[] {n849ParCorreoCCS, A849ParCorreoCCS, A5tbCountry, A29ParCodigo, A755ParWSCarID});
               pr_default.close(4);
               pr_default.SmartCacheProvider.SetUpdated("ERPParametrosCAR") ;
               break;
            }
            pr_default.close(3);
            // Mirror of the vendor insert: the new row gets CCS "S" and vendor "N".
            if ( AV15GXLvl25 == 0 )
            {
               A5tbCountry = AV8tbCountry;
               A29ParCodigo = AV9ParCodigo;
               A755ParWSCarID = AV10ParWSCarID;
               A849ParCorreoCCS = "S";
               n849ParCorreoCCS = false;
               A848ParCorreoVendedor = "N";
               n848ParCorreoVendedor = false;
               /* Using cursor P002O7 */
               pr_default.execute(5, new Object[] {A5tbCountry, A29ParCodigo, A755ParWSCarID, n848ParCorreoVendedor, A848ParCorreoVendedor, n849ParCorreoCCS, A849ParCorreoCCS});
               pr_default.close(5);
               pr_default.SmartCacheProvider.SetUpdated("ERPParametrosCAR") ;
               if ( (pr_default.getStatus(5) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
         // Runs at the end of both branches, so cursors are closed whatever mode was given.
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created the context, then exits through
      /// ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // One-element arrays: getResults writes each fetched column into element 0, and
         // ExecutePrivate reads it from there.
         P002O2_A755ParWSCarID = new short[1] ;
         P002O2_A29ParCodigo = new short[1] ;
         P002O2_A5tbCountry = new string[] {""} ;
         P002O2_A848ParCorreoVendedor = new string[] {""} ;
         P002O2_n848ParCorreoVendedor = new bool[] {false} ;
         A5tbCountry = "";
         A848ParCorreoVendedor = "";
         Gx_msg = "";
         AV12usrCod = "";
         A849ParCorreoCCS = "";
         Gx_emsg = "";
         P002O5_A755ParWSCarID = new short[1] ;
         P002O5_A29ParCodigo = new short[1] ;
         P002O5_A5tbCountry = new string[] {""} ;
         P002O5_A849ParCorreoCCS = new string[] {""} ;
         P002O5_n849ParCorreoCCS = new bool[] {false} ;
         GXt_char9 = "";
         GXt_char8 = "";
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         // The buffer groups are listed by cursor index, 0 to 5; only the two selects, 0 and 3,
         // get buffers, and their order has to match the buf positions used in getResults.
         pr_default = new DataStoreProvider(context, new pparcorreo__default(),
            new Object[][] {
                new Object[] {
               P002O2_A755ParWSCarID, P002O2_A29ParCodigo, P002O2_A5tbCountry, P002O2_A848ParCorreoVendedor, P002O2_n848ParCorreoVendedor
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P002O5_A755ParWSCarID, P002O5_A29ParCodigo, P002O5_A5tbCountry, P002O5_A849ParCorreoCCS, P002O5_n849ParCorreoCCS
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV9ParCodigo ;
      private short AV10ParWSCarID ;
      /// <summary>
      /// Set to 1 when the vendor select finds a row, which skips the insert.
      /// </summary>
      private short AV13GXLvl2 ;
      private short A755ParWSCarID ;
      private short A29ParCodigo ;
      /// <summary>
      /// Same role as AV13GXLvl2 for the CCS branch.
      /// </summary>
      private short AV15GXLvl25 ;
      private int GX_INS53 ;
      private string AV8tbCountry ;
      private string AV11modo ;
      private string A5tbCountry ;
      private string A848ParCorreoVendedor ;
      private string Gx_msg ;
      private string AV12usrCod ;
      private string A849ParCorreoCCS ;
      private string Gx_emsg ;
      private string GXt_char9 ;
      private string GXt_char8 ;
      private string GXt_char7 ;
      private string GXt_char6 ;
      private string GXt_char5 ;
      private string GXt_char4 ;
      private string GXt_char3 ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      /// <summary>
      /// Null indicators passed just before their values to the update and insert cursors; true
      /// would write NULL.
      /// </summary>
      private bool n848ParCorreoVendedor ;
      private bool n849ParCorreoCCS ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private	IGxDataStore dsDefault ;
      private string aP0_tbCountry ;
      private short aP1_ParCodigo ;
      private short aP2_ParWSCarID ;
      private string aP3_modo ;
      private IDataStoreProvider pr_default ;
      private short[] P002O2_A755ParWSCarID ;
      private short[] P002O2_A29ParCodigo ;
      private string[] P002O2_A5tbCountry ;
      private string[] P002O2_A848ParCorreoVendedor ;
      private bool[] P002O2_n848ParCorreoVendedor ;
      private short[] P002O5_A755ParWSCarID ;
      private short[] P002O5_A29ParCodigo ;
      private string[] P002O5_A5tbCountry ;
      private string[] P002O5_A849ParCorreoCCS ;
      private bool[] P002O5_n849ParCorreoCCS ;
   }

   /// <summary>
   /// Supplies the cursor definitions and the result mapping for pparcorreo's data store provider.
   /// </summary>
   public class pparcorreo__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The array position is the index ExecutePrivate passes to pr_default: the selects become
         // ForEachCursor, and the updates and inserts become UpdateCursor.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
       };
    }

    /// <summary>
    /// Static, so the definitions are shared by all instances and built only once.
    /// </summary>
    private static CursorDef[] def = new CursorDef[6] ;
    private void cursorDefinitions( )
    {
       // Builds the definitions only on the first call; later calls to getCursors reuse them.
       if ( def[0] == null )
       {
          Object[] prmP002O2;
          prmP002O2 = new Object[] {
          new ParDef("AV8tbCountry",GXType.NChar,2,0) ,
          new ParDef("AV9ParCodigo",GXType.Int16,4,0) ,
          new ParDef("AV10ParWSCarID",GXType.Int16,1,0)
          };
          Object[] prmP002O3;
          // Four ParDefs but five runtime values: the Nullable parameter takes its null flag ahead
          // of its value, which matches how ExecutePrivate orders n848ParCorreoVendedor before
          // A848ParCorreoVendedor.
          prmP002O3 = new Object[] {
          new ParDef("A848ParCorreoVendedor",GXType.NChar,1,0){Nullable=true} ,
          new ParDef("A5tbCountry",GXType.NChar,2,0) ,
          new ParDef("A29ParCodigo",GXType.Int16,4,0) ,
          new ParDef("A755ParWSCarID",GXType.Int16,1,0)
          };
          Object[] prmP002O4;
          // The order here follows the INSERT placeholders: key columns first, then the two
          // nullable flags, each with its null flag in the runtime array.
          prmP002O4 = new Object[] {
          new ParDef("A5tbCountry",GXType.NChar,2,0) ,
          new ParDef("A29ParCodigo",GXType.Int16,4,0) ,
          new ParDef("A755ParWSCarID",GXType.Int16,1,0) ,
          new ParDef("A848ParCorreoVendedor",GXType.NChar,1,0){Nullable=true} ,
          new ParDef("A849ParCorreoCCS",GXType.NChar,1,0){Nullable=true}
          };
          Object[] prmP002O5;
          prmP002O5 = new Object[] {
          new ParDef("AV8tbCountry",GXType.NChar,2,0) ,
          new ParDef("AV9ParCodigo",GXType.Int16,4,0) ,
          new ParDef("AV10ParWSCarID",GXType.Int16,1,0)
          };
          Object[] prmP002O6;
          prmP002O6 = new Object[] {
          new ParDef("A849ParCorreoCCS",GXType.NChar,1,0){Nullable=true} ,
          new ParDef("A5tbCountry",GXType.NChar,2,0) ,
          new ParDef("A29ParCodigo",GXType.Int16,4,0) ,
          new ParDef("A755ParWSCarID",GXType.Int16,1,0)
          };
          Object[] prmP002O7;
          prmP002O7 = new Object[] {
          new ParDef("A5tbCountry",GXType.NChar,2,0) ,
          new ParDef("A29ParCodigo",GXType.Int16,4,0) ,
          new ParDef("A755ParWSCarID",GXType.Int16,1,0) ,
          new ParDef("A848ParCorreoVendedor",GXType.NChar,1,0){Nullable=true} ,
          new ParDef("A849ParCorreoCCS",GXType.NChar,1,0){Nullable=true}
          };
          // The selects use UPDLOCK so that SQL Server holds an update lock on the row until the
          // transaction ends, and both inserts fill the columns they do not set with fixed zeros,
          // NULLs and empty strings.
          def= new CursorDef[] {
              new CursorDef("P002O2", "SELECT [ParWSCarID], [ParCodigo], [tbCountry], [ParCorreoVendedor] FROM [ERPParametrosCAR] WITH (UPDLOCK) WHERE ([tbCountry] = @AV8tbCountry) AND ([ParCodigo] = @AV9ParCodigo) AND ([ParWSCarID] = @AV10ParWSCarID) ORDER BY [ParWSCarID], [ParCodigo], [tbCountry] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002O2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P002O3", "UPDATE [ERPParametrosCAR] SET [ParCorreoVendedor]=@A848ParCorreoVendedor  WHERE [tbCountry] = @A5tbCountry AND [ParCodigo] = @A29ParCodigo AND [ParWSCarID] = @A755ParWSCarID", GxErrorMask.GX_NOMASK, prmP002O3)
             ,new CursorDef("P002O4", "INSERT INTO [ERPParametrosCAR] ([tbCountry], [ParCodigo], [ParWSCarID], [ParAcreedorID], [ParModoEnvio], [ParRutaXML], [ParRutaPDF], [ParRutaFacOrigen], [ParRutaProcesado], [ParCorreoVendedor], [ParCorreoCCS], [ParWSUser], [ParWSPassword]) VALUES (@A5tbCountry, @A29ParCodigo, @A755ParWSCarID, 0, 0, NULL, NULL, NULL, NULL, @A848ParCorreoVendedor, @A849ParCorreoCCS, '', '')", GxErrorMask.GX_NOMASK, prmP002O4)
             ,new CursorDef("P002O5", "SELECT [ParWSCarID], [ParCodigo], [tbCountry], [ParCorreoCCS] FROM [ERPParametrosCAR] WITH (UPDLOCK) WHERE ([tbCountry] = @AV8tbCountry) AND ([ParCodigo] = @AV9ParCodigo) AND ([ParWSCarID] = @AV10ParWSCarID) ORDER BY [ParWSCarID], [ParCodigo], [tbCountry] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002O5,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P002O6", "UPDATE [ERPParametrosCAR] SET [ParCorreoCCS]=@A849ParCorreoCCS  WHERE [tbCountry] = @A5tbCountry AND [ParCodigo] = @A29ParCodigo AND [ParWSCarID] = @A755ParWSCarID", GxErrorMask.GX_NOMASK, prmP002O6)
             ,new CursorDef("P002O7", "INSERT INTO [ERPParametrosCAR] ([tbCountry], [ParCodigo], [ParWSCarID], [ParAcreedorID], [ParModoEnvio], [ParRutaXML], [ParRutaPDF], [ParRutaFacOrigen], [ParRutaProcesado], [ParCorreoVendedor], [ParCorreoCCS], [ParWSUser], [ParWSPassword]) VALUES (@A5tbCountry, @A29ParCodigo, @A755ParWSCarID, 0, 0, NULL, NULL, NULL, NULL, @A848ParCorreoVendedor, @A849ParCorreoCCS, '', '')", GxErrorMask.GX_NOMASK, prmP002O7)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Only cursors 0 and 3 return rows; the update and insert cursors have no case and leave
       // buffers untouched.
       switch ( cursor )
       {
             // Columns are read by position in the SELECT list: car ID, code, a 2-character
             // country and a 1-character flag, and wasNull on column 4 fills the flag's null
             // indicator.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 2);
                ((string[]) buf[3])[0] = rslt.getString(4, 1);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
             // Same layout as case 0, with the fourth column being ParCorreoCCS.
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 2);
                ((string[]) buf[3])[0] = rslt.getString(4, 1);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
       }
    }

 }

}
