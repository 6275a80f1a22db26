/*
 * Deletes or inserts one CuponesAccesorios row keyed by country, coupon ID, code and brand code.
 * Callers go through execute, executeUdp or executeSubmit, which copy the arguments into fields
 * that ExecutePrivate reads. An operation value of "E" runs the DELETE cursor. Any other value
 * inserts a row holding the discount and a detail state of 0. pcuponflag__default defines both SQL
 * statements and their parameters, and pr_default, built in initialize, runs them by index 0 or 1.
 * After either write the table is marked updated in the smart cache and cleanup closes the
 * cursors.
 */
namespace GeneXus.Programs {
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using System;
   using GeneXus.Metadata;
   using GeneXus.Utils;
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Search;
   using System.Data.SqlClient;
   public class pcuponflag : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores, and sets IsMain so that cleanup closes
      /// the connections this instance opened.
      /// </summary>
      public pcuponflag( )
      {
         context = new Application.GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSampleReport = context.GetDataStore("SampleReport");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pcuponflag( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSampleReport = context.GetDataStore("SampleReport");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// aP5_Op is the operation selector and is copied back after the run; nothing shown here
      /// assigns AV17Op, so it comes back with the value passed in.
      /// </summary>
      public void execute( string aP0_tbCountry ,
                           string aP1_Cupones_ID ,
                           string aP2_AccCupCodigo ,
                           string aP3_AccCupMarcaCodigo ,
                           short aP4_AccCupDescuento ,
                           ref string aP5_Op )
      {
         this.AV8tbCountry = aP0_tbCountry;
         this.AV11Cupones_ID = aP1_Cupones_ID;
         this.AV12AccCupCodigo = aP2_AccCupCodigo;
         this.AV13AccCupMarcaCodigo = aP3_AccCupMarcaCodigo;
         this.AV16AccCupDescuento = aP4_AccCupDescuento;
         this.AV17Op = aP5_Op;
         // initialize must run before ExecutePrivate, because it creates pr_default, which both
         // branches use.
         initialize();
         ExecutePrivate();
         aP5_Op=this.AV17Op;
      }

      /// <summary>
      /// Passes the aP5_Op field, not a caller argument, as the operation, and returns AV17Op after
      /// the run.
      /// </summary>
      public string executeUdp( string aP0_tbCountry ,
                                string aP1_Cupones_ID ,
                                string aP2_AccCupCodigo ,
                                string aP3_AccCupMarcaCodigo ,
                                short aP4_AccCupDescuento )
      {
         execute(aP0_tbCountry, aP1_Cupones_ID, aP2_AccCupCodigo, aP3_AccCupMarcaCodigo, aP4_AccCupDescuento, ref aP5_Op);
         return AV17Op ;
      }

      /// <summary>
      /// Copies the arguments the same way as execute, but then hands off to SubmitImpl instead of
      /// calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_tbCountry ,
                                 string aP1_Cupones_ID ,
                                 string aP2_AccCupCodigo ,
                                 string aP3_AccCupMarcaCodigo ,
                                 short aP4_AccCupDescuento ,
                                 ref string aP5_Op )
      {
         this.AV8tbCountry = aP0_tbCountry;
         this.AV11Cupones_ID = aP1_Cupones_ID;
         this.AV12AccCupCodigo = aP2_AccCupCodigo;
         this.AV13AccCupMarcaCodigo = aP3_AccCupMarcaCodigo;
         this.AV16AccCupDescuento = aP4_AccCupDescuento;
         this.AV17Op = aP5_Op;
         SubmitImpl();
         aP5_Op=this.AV17Op;
      }

      protected override void ExecutePrivate( )
      {
         // The comparison is against "E" only: "E" deletes the matching row, while any other
         // value, such as "I" or an empty string, inserts a row.
         if ( StringUtil.StrCmp(AV17Op, "E") == 0 )
         {
            /* Using cursor P002A2 */
            pr_default.execute(0, new Object[] {AV8tbCountry, AV11Cupones_ID, AV12AccCupCodigo, AV13AccCupMarcaCodigo});
            pr_default.close(0);
            // Flags CuponesAccesorios as updated in the smart cache after the delete.
            pr_default.SmartCacheProvider.SetUpdated("CuponesAccesorios");
         }
         else
         {
            A5tbCountry = AV8tbCountry;
            A768Cupones_ID = AV11Cupones_ID;
            A777AccCupCodigo = AV12AccCupCodigo;
            A781AccCupMarcaCodigo = AV13AccCupMarcaCodigo;
            A779AccCupDescuento = AV16AccCupDescuento;
            // A false n-flag makes the nullable discount column receive the value rather than
            // NULL.
            n779AccCupDescuento = false;
            // Inserted rows always start with detail state 0, likewise written as a value because
            // n784AccCupDetEstado is false.
            A784AccCupDetEstado = 0;
            n784AccCupDetEstado = false;
            /* Using cursor P002A3 */
            pr_default.execute(1, new Object[] {A5tbCountry, A768Cupones_ID, A777AccCupCodigo, A781AccCupMarcaCodigo, n779AccCupDescuento, A779AccCupDescuento, n784AccCupDetEstado, A784AccCupDetEstado});
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("CuponesAccesorios");
            // A status of 1 from the insert cursor is treated as a failed insert, setting Gx_err
            // to 1 and the GXM_noupdate message; otherwise both are cleared. The delete branch
            // sets neither.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         // cleanup ends with ExitApp, so each call runs one operation and then exits.
         cleanup();
      }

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
         A5tbCountry = "";
         A768Cupones_ID = "";
         A777AccCupCodigo = "";
         A781AccCupMarcaCodigo = "";
         Gx_emsg = "";
         // pr_default wraps pcuponflag__default; the two empty buffers match cursors 0 and 1,
         // which return no rows.
         pr_default = new DataStoreProvider(context, new pcuponflag__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV16AccCupDescuento ;
      private short A779AccCupDescuento ;
      private short A784AccCupDetEstado ;
      private int GX_INS77 ;
      private String AV8tbCountry ;
      private String AV11Cupones_ID ;
      private String AV12AccCupCodigo ;
      private String AV13AccCupMarcaCodigo ;
      private String AV17Op ;
      private String A5tbCountry ;
      private String A768Cupones_ID ;
      private String A777AccCupCodigo ;
      private String A781AccCupMarcaCodigo ;
      private String Gx_emsg ;
      private bool n779AccCupDescuento ;
      private bool n784AccCupDetEstado ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSampleReport ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Used only by executeUdp as the ref argument it forwards to execute.
      /// </summary>
      private String aP5_Op ;
      private IDataStoreProvider pr_default ;
   }

   public class pcuponflag__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array order fixes the indexes that pr_default.execute uses: 0 is the delete and 1 is
      /// the insert.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // def is static, so the definitions are built once and shared by every instance.
       if ( def == null )
       {
          Object[] prmP002A2;
          prmP002A2 = new Object[] {
          new ParDef("@AV8tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV11Cupones_ID",GXType.NChar,13,0) ,
          new ParDef("@AV12AccCupCodigo",GXType.NChar,14,0) ,
          new ParDef("@AV13AccCupMarcaCodigo",GXType.NChar,1,0)
          };
          // Only the discount and state parameters are Nullable; each one pairs with the n-flag
          // passed just before its value in ExecutePrivate.
          Object[] prmP002A3;
          prmP002A3 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@Cupones_ID",GXType.NChar,13,0) ,
          new ParDef("@AccCupCodigo",GXType.NChar,14,0) ,
          new ParDef("@AccCupMarcaCodigo",GXType.NChar,1,0) ,
          new ParDef("@AccCupDescuento",GXType.Int16,3,0){Nullable=true} ,
          new ParDef("@AccCupDetEstado",GXType.Int16,1,0){Nullable=true}
          };
          // The delete also masks foreign-key errors, while the insert uses no mask.
          def= new CursorDef[] {
              new CursorDef("P002A2", "DELETE FROM [CuponesAccesorios]  WHERE [tbCountry] = @AV8tbCountry and [Cupones_ID] = @AV11Cupones_ID and [AccCupCodigo] = @AV12AccCupCodigo and [AccCupMarcaCodigo] = @AV13AccCupMarcaCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY,prmP002A2)
             ,new CursorDef("P002A3", "INSERT INTO [CuponesAccesorios]([tbCountry], [Cupones_ID], [AccCupCodigo], [AccCupMarcaCodigo], [AccCupDescuento], [AccCupDetEstado]) VALUES(@tbCountry, @Cupones_ID, @AccCupCodigo, @AccCupMarcaCodigo, @AccCupDescuento, @AccCupDetEstado)", GxErrorMask.GX_NOMASK,prmP002A3)
          };
       }
    }

    /// <summary>
    /// Neither cursor reads rows, so no result mapping is needed and the switch has no cases.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
       }
    }

 }

}
