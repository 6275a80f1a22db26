/*
 * Applies one change to a coupon row keyed by country and coupon ID, picked by a mode string:
 * "DLT" deletes the coupon and its CuponesAccesorios rows, "INS" inserts a new coupon, and "UPD"
 * rewrites four of its columns. Callers enter through execute, executeUdp or executeSubmit, which
 * copy the ref arguments into the AV fields and copy them back afterward. ExecutePrivate does the
 * work through pr_default, a provider built in initialize over the five cursors that
 * pcuponmodo__default defines. The cursor indexes 0 to 4 used in ExecutePrivate follow the order
 * of the def array, and the delete and update only touch rows whose Cupones_Estado is 'IN'.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object whose state lives in instance fields, so each call's arguments go through
   /// the AV fields rather than through method parameters.
   /// </summary>
   public class pcuponmodo : GXProcedure
   {
      public pcuponmodo( )
      {
         // Standalone entry builds its own context and loads the data stores itself; IsMain is
         // true so cleanup later closes the connections this instance opened.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Runs inside a caller's context and shares its connections; IsMain is false so cleanup
      /// leaves those connections open for the caller.
      /// </summary>
      public pcuponmodo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize must run before ExecutePrivate because it creates pr_default and the result
      /// buffers the cursors use. ExecutePrivate assigns none of the AV fields, so the values
      /// copied back to the caller are the ones passed in.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_Cupones_ID ,
                           ref string aP2_Cupones_Descripcion ,
                           ref string aP3_Cupones_Estado ,
                           ref DateTime aP4_Cupones_FechaDesde ,
                           ref DateTime aP5_Cupones_FechaHasta ,
                           ref string aP6_Cupones_MarcaCodigo ,
                           ref string aP7_modo )
      {
         this.AV8tbCountry = aP0_tbCountry;
         this.AV9Cupones_ID = aP1_Cupones_ID;
         this.AV10Cupones_Descripcion = aP2_Cupones_Descripcion;
         this.AV11Cupones_Estado = aP3_Cupones_Estado;
         this.AV12Cupones_FechaDesde = aP4_Cupones_FechaDesde;
         this.AV13Cupones_FechaHasta = aP5_Cupones_FechaHasta;
         this.AV14Cupones_MarcaCodigo = aP6_Cupones_MarcaCodigo;
         this.AV15modo = aP7_modo;
         initialize();
         ExecutePrivate();
         aP0_tbCountry=this.AV8tbCountry;
         aP1_Cupones_ID=this.AV9Cupones_ID;
         aP2_Cupones_Descripcion=this.AV10Cupones_Descripcion;
         aP3_Cupones_Estado=this.AV11Cupones_Estado;
         aP4_Cupones_FechaDesde=this.AV12Cupones_FechaDesde;
         aP5_Cupones_FechaHasta=this.AV13Cupones_FechaHasta;
         aP6_Cupones_MarcaCodigo=this.AV14Cupones_MarcaCodigo;
         aP7_modo=this.AV15modo;
      }

      /// <summary>
      /// Function-style entry that passes the class field aP7_modo as the mode and returns AV15modo
      /// once execute has written the other seven ref values back.
      /// </summary>
      public string executeUdp( ref string aP0_tbCountry ,
                                ref string aP1_Cupones_ID ,
                                ref string aP2_Cupones_Descripcion ,
                                ref string aP3_Cupones_Estado ,
                                ref DateTime aP4_Cupones_FechaDesde ,
                                ref DateTime aP5_Cupones_FechaHasta ,
                                ref string aP6_Cupones_MarcaCodigo )
      {
         execute(ref aP0_tbCountry, ref aP1_Cupones_ID, ref aP2_Cupones_Descripcion, ref aP3_Cupones_Estado, ref aP4_Cupones_FechaDesde, ref aP5_Cupones_FechaHasta, ref aP6_Cupones_MarcaCodigo, ref aP7_modo);
         return AV15modo ;
      }

      /// <summary>
      /// Same copy-in and copy-out as execute, but hands control to SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( ref string aP0_tbCountry ,
                                 ref string aP1_Cupones_ID ,
                                 ref string aP2_Cupones_Descripcion ,
                                 ref string aP3_Cupones_Estado ,
                                 ref DateTime aP4_Cupones_FechaDesde ,
                                 ref DateTime aP5_Cupones_FechaHasta ,
                                 ref string aP6_Cupones_MarcaCodigo ,
                                 ref string aP7_modo )
      {
         this.AV8tbCountry = aP0_tbCountry;
         this.AV9Cupones_ID = aP1_Cupones_ID;
         this.AV10Cupones_Descripcion = aP2_Cupones_Descripcion;
         this.AV11Cupones_Estado = aP3_Cupones_Estado;
         this.AV12Cupones_FechaDesde = aP4_Cupones_FechaDesde;
         this.AV13Cupones_FechaHasta = aP5_Cupones_FechaHasta;
         this.AV14Cupones_MarcaCodigo = aP6_Cupones_MarcaCodigo;
         this.AV15modo = aP7_modo;
         SubmitImpl();
         aP0_tbCountry=this.AV8tbCountry;
         aP1_Cupones_ID=this.AV9Cupones_ID;
         aP2_Cupones_Descripcion=this.AV10Cupones_Descripcion;
         aP3_Cupones_Estado=this.AV11Cupones_Estado;
         aP4_Cupones_FechaDesde=this.AV12Cupones_FechaDesde;
         aP5_Cupones_FechaHasta=this.AV13Cupones_FechaHasta;
         aP6_Cupones_MarcaCodigo=this.AV14Cupones_MarcaCodigo;
         aP7_modo=this.AV15modo;
      }

      protected override void ExecutePrivate( )
      {
         // Exactly one branch runs; a mode other than "DLT", "INS" or "UPD" touches no table and
         // goes straight to cleanup.
         if ( StringUtil.StrCmp(AV15modo, "DLT") == 0 )
         {
            /* Using cursor P002B2 */
            pr_default.execute(0, new Object[] {AV8tbCountry, AV9Cupones_ID});
            // Cursor 0 selects with UPDLOCK and only where Cupones_Estado is 'IN', so the body
            // runs only for a coupon in that state; for any other state nothing is deleted.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A768Cupones_ID = P002B2_A768Cupones_ID[0];
               A5tbCountry = P002B2_A5tbCountry[0];
               A770Cupones_Estado = P002B2_A770Cupones_Estado[0];
               n770Cupones_Estado = P002B2_n770Cupones_Estado[0];
               /* Using cursor P002B3 */
               pr_default.execute(1, new Object[] {A5tbCountry, A768Cupones_ID});
               pr_default.close(1);
               // Marks the table as changed in the smart cache so later cached reads of it are not
               // served stale.
               pr_default.SmartCacheProvider.SetUpdated("CuponesAccesorios");
               /* Using cursor P002B4 */
               pr_default.execute(2, new Object[] {A5tbCountry, A768Cupones_ID});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("Cupones");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Closing cursor 0 ends the select that took the update lock.
            pr_default.close(0);
         }
         else
         {
            if ( StringUtil.StrCmp(AV15modo, "INS") == 0 )
            {
               // Copies each argument into its column field and clears every null flag, so each
               // optional column is stored with its value; an empty description, for example, is
               // written as an empty string rather than NULL.
               A5tbCountry = AV8tbCountry;
               A768Cupones_ID = AV9Cupones_ID;
               A769Cupones_Descripcion = AV10Cupones_Descripcion;
               n769Cupones_Descripcion = false;
               A770Cupones_Estado = AV11Cupones_Estado;
               n770Cupones_Estado = false;
               A771Cupones_FechaDesde = AV12Cupones_FechaDesde;
               n771Cupones_FechaDesde = false;
               A772Cupones_FechaHasta = AV13Cupones_FechaHasta;
               n772Cupones_FechaHasta = false;
               A787Cupones_MarcaCodigo = AV14Cupones_MarcaCodigo;
               n787Cupones_MarcaCodigo = false;
               /* Using cursor P002B5 */
               pr_default.execute(3, new Object[] {A5tbCountry, A768Cupones_ID, n769Cupones_Descripcion, A769Cupones_Descripcion, n770Cupones_Estado, A770Cupones_Estado, n771Cupones_FechaDesde, A771Cupones_FechaDesde, n772Cupones_FechaHasta, A772Cupones_FechaHasta, n787Cupones_MarcaCodigo, A787Cupones_MarcaCodigo});
               pr_default.close(3);
               pr_default.SmartCacheProvider.SetUpdated("Cupones");
               // The insert's status is read after closing cursor 3; a status of 1 sets Gx_err to
               // 1 with the GXM_noupdate message, and any other status resets Gx_err to 0 with an
               // empty message.
               if ( (pr_default.getStatus(3) == 1) )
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
            else
            {
               // Only the brand code, both dates and the description are rewritten; the key and
               // Cupones_Estado stay as they are. If no row has that key with state 'IN', the
               // update changes nothing and no error is set.
               if ( StringUtil.StrCmp(AV15modo, "UPD") == 0 )
               {
                  n787Cupones_MarcaCodigo = false;
                  n772Cupones_FechaHasta = false;
                  n771Cupones_FechaDesde = false;
                  n769Cupones_Descripcion = false;
                  /* Using cursor P002B6 */
                  pr_default.execute(4, new Object[] {n787Cupones_MarcaCodigo, AV14Cupones_MarcaCodigo, n772Cupones_FechaHasta, AV13Cupones_FechaHasta, n771Cupones_FechaDesde, AV12Cupones_FechaDesde, n769Cupones_Descripcion, AV10Cupones_Descripcion, AV8tbCountry, AV9Cupones_ID});
                  // Closed right after execution, the same as the other update cursors.
                  pr_default.close(4);
                  pr_default.SmartCacheProvider.SetUpdated("Cupones");
               }
            }
         }
         // Reached from every branch, including an unknown mode, so cursors are always closed
         // before the procedure exits.
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         // Only a standalone instance owns its connections; a nested one must leave the shared
         // context open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // One-element arrays, because getResults writes the single fetched row into slot 0 of
         // each.
         P002B2_A768Cupones_ID = new string[] {""} ;
         P002B2_A5tbCountry = new string[] {""} ;
         P002B2_A770Cupones_Estado = new string[] {""} ;
         P002B2_n770Cupones_Estado = new bool[] {false} ;
         A768Cupones_ID = "";
         A5tbCountry = "";
         A770Cupones_Estado = "";
         A769Cupones_Descripcion = "";
         A771Cupones_FechaDesde = DateTime.MinValue;
         A772Cupones_FechaHasta = DateTime.MinValue;
         A787Cupones_MarcaCodigo = "";
         Gx_emsg = "";
         // The buffer set for cursor 0 is exactly the arrays that getResults fills; cursors 1 to 4
         // return no columns, so their sets are empty.
         pr_default = new DataStoreProvider(context, new pcuponmodo__default(),
            new Object[][] {
                new Object[] {
               P002B2_A768Cupones_ID, P002B2_A5tbCountry, P002B2_A770Cupones_Estado, P002B2_n770Cupones_Estado
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private int GX_INS64 ;
      /// <summary>
      /// Argument copies that execute and executeSubmit write back to the callers' ref parameters.
      /// </summary>
      private string AV8tbCountry ;
      private string AV9Cupones_ID ;
      private string AV10Cupones_Descripcion ;
      private string AV11Cupones_Estado ;
      private string AV14Cupones_MarcaCodigo ;
      private string AV15modo ;
      /// <summary>
      /// Column values used as cursor parameters; the n flags beside them record whether the column
      /// is NULL.
      /// </summary>
      private string A768Cupones_ID ;
      private string A5tbCountry ;
      private string A770Cupones_Estado ;
      private string A769Cupones_Descripcion ;
      private string A787Cupones_MarcaCodigo ;
      private string Gx_emsg ;
      private DateTime AV12Cupones_FechaDesde ;
      private DateTime AV13Cupones_FechaHasta ;
      private DateTime A771Cupones_FechaDesde ;
      private DateTime A772Cupones_FechaHasta ;
      private bool n770Cupones_Estado ;
      private bool n769Cupones_Descripcion ;
      private bool n771Cupones_FechaDesde ;
      private bool n772Cupones_FechaHasta ;
      private bool n787Cupones_MarcaCodigo ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
      private string aP0_tbCountry ;
      private string aP1_Cupones_ID ;
      private string aP2_Cupones_Descripcion ;
      private string aP3_Cupones_Estado ;
      private DateTime aP4_Cupones_FechaDesde ;
      private DateTime aP5_Cupones_FechaHasta ;
      private string aP6_Cupones_MarcaCodigo ;
      private string aP7_modo ;
      /// <summary>
      /// Created in initialize, so it is null until execute has run.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result buffers shared with the data store provider; cursor 0 writes its row into them.
      /// </summary>
      private string[] P002B2_A768Cupones_ID ;
      private string[] P002B2_A5tbCountry ;
      private string[] P002B2_A770Cupones_Estado ;
      private bool[] P002B2_n770Cupones_Estado ;
   }

   /// <summary>
   /// Holds the SQL text and parameter layout of the procedure's five cursors and copies cursor 0's
   /// row into the procedure's buffers.
   /// </summary>
   public class pcuponmodo__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Array position is the cursor number used in ExecutePrivate: 0 is the select, and 1 to 4
      /// are the two deletes, the insert and the update.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
       };
   }

   /// <summary>
   /// Static, so the definitions are built once on the first getCursors call and shared by every
   /// instance.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
       Object[] prmP002B2;
       // Fixed-length NChar keys of 3 and 13 characters, the same sizes getResults reads back for
       // tbCountry and Cupones_ID.
       prmP002B2 = new Object[] {
       new ParDef("@AV8tbCountry",GXType.NChar,3,0) ,
       new ParDef("@AV9Cupones_ID",GXType.NChar,13,0)
       };
       Object[] prmP002B3;
       prmP002B3 = new Object[] {
       new ParDef("@tbCountry",GXType.NChar,3,0) ,
       new ParDef("@Cupones_ID",GXType.NChar,13,0)
       };
       Object[] prmP002B4;
       prmP002B4 = new Object[] {
       new ParDef("@tbCountry",GXType.NChar,3,0) ,
       new ParDef("@Cupones_ID",GXType.NChar,13,0)
       };
       Object[] prmP002B5;
       // Keys are never null; the five data columns are marked Nullable so a set null flag stores
       // NULL.
       prmP002B5 = new Object[] {
       new ParDef("@tbCountry",GXType.NChar,3,0) ,
       new ParDef("@Cupones_ID",GXType.NChar,13,0) ,
       new ParDef("@Cupones_Descripcion",GXType.NChar,100,0){Nullable=true} ,
       new ParDef("@Cupones_Estado",GXType.NChar,2,0){Nullable=true} ,
       new ParDef("@Cupones_FechaDesde",GXType.Date,8,0){Nullable=true} ,
       new ParDef("@Cupones_FechaHasta",GXType.Date,8,0){Nullable=true} ,
       new ParDef("@Cupones_MarcaCodigo",GXType.NChar,1,0){Nullable=true}
       };
       Object[] prmP002B6;
       // Parameter order follows the UPDATE text: the four SET values first, then the two key
       // values of the WHERE clause.
       prmP002B6 = new Object[] {
       new ParDef("@Cupones_MarcaCodigo",GXType.NChar,1,0){Nullable=true} ,
       new ParDef("@Cupones_FechaHasta",GXType.Date,8,0){Nullable=true} ,
       new ParDef("@Cupones_FechaDesde",GXType.Date,8,0){Nullable=true} ,
       new ParDef("@Cupones_Descripcion",GXType.NChar,100,0){Nullable=true} ,
       new ParDef("@AV8tbCountry",GXType.NChar,3,0) ,
       new ParDef("@AV9Cupones_ID",GXType.NChar,13,0)
       };
       // The update and deletes carry GX_MASKLOOPLOCK while the insert carries only GX_NOMASK;
       // only cursor 0 is a row-returning select.
       def= new CursorDef[] {
           new CursorDef("P002B2", "SELECT [Cupones_ID], [tbCountry], [Cupones_Estado] FROM [Cupones] WITH (UPDLOCK) WHERE ([tbCountry] = @AV8tbCountry and [Cupones_ID] = @AV9Cupones_ID) AND ([Cupones_Estado] = 'IN') ORDER BY [tbCountry], [Cupones_ID] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002B2,1, GxCacheFrequency.OFF ,true,true )
          ,new CursorDef("P002B3", "DELETE FROM [CuponesAccesorios]  WHERE [tbCountry] = @tbCountry and [Cupones_ID] = @Cupones_ID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002B3)
          ,new CursorDef("P002B4", "DELETE FROM [Cupones]  WHERE [tbCountry] = @tbCountry AND [Cupones_ID] = @Cupones_ID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002B4)
          ,new CursorDef("P002B5", "INSERT INTO [Cupones]([tbCountry], [Cupones_ID], [Cupones_Descripcion], [Cupones_Estado], [Cupones_FechaDesde], [Cupones_FechaHasta], [Cupones_MarcaCodigo]) VALUES(@tbCountry, @Cupones_ID, @Cupones_Descripcion, @Cupones_Estado, @Cupones_FechaDesde, @Cupones_FechaHasta, @Cupones_MarcaCodigo)", GxErrorMask.GX_NOMASK,prmP002B5)
          ,new CursorDef("P002B6", "UPDATE [Cupones] SET [Cupones_MarcaCodigo]=@Cupones_MarcaCodigo, [Cupones_FechaHasta]=@Cupones_FechaHasta, [Cupones_FechaDesde]=@Cupones_FechaDesde, [Cupones_Descripcion]=@Cupones_Descripcion  WHERE ([tbCountry] = @AV8tbCountry and [Cupones_ID] = @AV9Cupones_ID) AND ([Cupones_Estado] = 'IN')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002B6)
       };
    }
 }

 public void getResults( int cursor ,
                         IFieldGetter rslt ,
                         Object[] buf )
 {
    switch ( cursor )
    {
          // Reads columns 1 to 3 with lengths 13, 3 and 2, and records whether column 3,
          // Cupones_Estado, was NULL; cursors 1 to 4 return no rows, so they have no case.
          case 0 :
             ((string[]) buf[0])[0] = rslt.getString(1, 13);
             ((string[]) buf[1])[0] = rslt.getString(2, 3);
             ((string[]) buf[2])[0] = rslt.getString(3, 2);
             ((bool[]) buf[3])[0] = rslt.wasNull(3);
             return;
    }
 }

}


}
