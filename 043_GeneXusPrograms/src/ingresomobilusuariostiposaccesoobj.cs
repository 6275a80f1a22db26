/*
 * Writes an access state for a mobile user and access type, then a one-character state for that
 * user, type and access object. Each write is done as an update followed, only when the update
 * matches no row, by an insert. execute copies its ref arguments into fields, calls initialize to
 * build the cursor providers, then runs ExecutePrivate, which ends by calling cleanup. Both tables
 * are handled the same way on the Default data store. The Finanzas and SytaVia helpers define no
 * statements.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Termination;
using GeneXus.Webservice;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier.Security;

namespace GeneXus.Programs
{
   public class ingresomobilusuariostiposaccesoobj : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// State value for MobileUsuarioTipo. It is bound as a 1-digit Int16 in both the update and
      /// the insert, and executeUdp returns it.
      /// </summary>
      private short AV15MUsrTipAccEst ;
      /// <summary>
      /// Set to 1 when the first update matched a row. It stays 0 when the insert on
      /// MobileUsuarioTipo must run instead.
      /// </summary>
      private short AV16GXLvl1 ;
      /// <summary>
      /// Insert buffer for the state, copied from AV15MUsrTipAccEst just before cursor 1 runs.
      /// </summary>
      private short A492MUsrTipAccEst ;
      /// <summary>
      /// Same role as AV16GXLvl1, but for the update on MobileUsuarioTipoObjeto.
      /// </summary>
      private short AV17GXLvl14 ;
      private int GX_INS26;
      private int GX_INS27;
      /// <summary>
      /// User code, bound as NVarChar(30) in all four statements.
      /// </summary>
      private string AV8UsrCod ;
      /// <summary>
      /// Access type code, bound as NVarChar(3) in all four statements.
      /// </summary>
      private string AV14MTipoAccCod ;
      /// <summary>
      /// Access object code, bound as NVarChar(30). Only the MobileUsuarioTipoObjeto statements use
      /// it.
      /// </summary>
      private string AV13MTipoAccObjCod ;
      /// <summary>
      /// Written into MTipoAccObjUsuEst, which is bound as NVarChar(1).
      /// </summary>
      private string AV9sw ;
      /// <summary>
      /// Insert buffers. initialize resets them to empty strings, and they are refilled from the AV
      /// fields right before each insert.
      /// </summary>
      private string A37MUsrCod ;
      private string A38MTipoAccCod ;
      private string Gx_emsg ;
      private string A503MTipoAccObjUsuEst ;
      private string A39MTipoAccObjCod ;
      /// <summary>
      /// Resolved by name from the context in either constructor.
      /// </summary>
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
      private string aP0_UsrCod ;
      private string aP1_MTipoAccCod ;
      private string aP2_MTipoAccObjCod ;
      private string aP3_sw ;
      /// <summary>
      /// executeUdp passes this field by ref as the state argument. No other code here sets it, so
      /// it starts at zero.
      /// </summary>
      private short aP4_MUsrTipAccEst ;
      /// <summary>
      /// Created in initialize with four cursors, indexed 0 to 3 as used in ExecutePrivate.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_finanzas ;
      private IDataStoreProvider pr_sytavia ;

      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores. It sets IsMain so
      /// that cleanup also closes the connections.
      /// </summary>
      public ingresomobilusuariostiposaccesoobj( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context. IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public ingresomobilusuariostiposaccesoobj( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// ExecutePrivate changes none of the AV fields, so the values copied back to the caller
      /// equal the ones passed in.
      /// </summary>
      public void execute( ref string aP0_UsrCod ,
                           ref string aP1_MTipoAccCod ,
                           ref string aP2_MTipoAccObjCod ,
                           ref string aP3_sw ,
                           ref short aP4_MUsrTipAccEst )
      {
         this.AV8UsrCod = aP0_UsrCod;
         this.AV14MTipoAccCod = aP1_MTipoAccCod;
         this.AV13MTipoAccObjCod = aP2_MTipoAccObjCod;
         this.AV9sw = aP3_sw;
         this.AV15MUsrTipAccEst = aP4_MUsrTipAccEst;
         // Must run before ExecutePrivate, because pr_default only exists after initialize builds
         // it.
         initialize();
         ExecutePrivate();
         aP0_UsrCod=this.AV8UsrCod;
         aP1_MTipoAccCod=this.AV14MTipoAccCod;
         aP2_MTipoAccObjCod=this.AV13MTipoAccObjCod;
         aP3_sw=this.AV9sw;
         aP4_MUsrTipAccEst=this.AV15MUsrTipAccEst;
      }

      /// <summary>
      /// Runs execute with the aP4_MUsrTipAccEst field as the state and returns the state that was
      /// passed on, which is unchanged.
      /// </summary>
      public short executeUdp( ref string aP0_UsrCod ,
                               ref string aP1_MTipoAccCod ,
                               ref string aP2_MTipoAccObjCod ,
                               ref string aP3_sw )
      {
         execute(ref aP0_UsrCod, ref aP1_MTipoAccCod, ref aP2_MTipoAccObjCod, ref aP3_sw, ref aP4_MUsrTipAccEst);
         return AV15MUsrTipAccEst ;
      }

      /// <summary>
      /// Same copy-in and copy-out as execute, but the work is handed to the inherited SubmitImpl
      /// rather than called directly.
      /// </summary>
      public void executeSubmit( ref string aP0_UsrCod ,
                                 ref string aP1_MTipoAccCod ,
                                 ref string aP2_MTipoAccObjCod ,
                                 ref string aP3_sw ,
                                 ref short aP4_MUsrTipAccEst )
      {
         this.AV8UsrCod = aP0_UsrCod;
         this.AV14MTipoAccCod = aP1_MTipoAccCod;
         this.AV13MTipoAccObjCod = aP2_MTipoAccObjCod;
         this.AV9sw = aP3_sw;
         this.AV15MUsrTipAccEst = aP4_MUsrTipAccEst;
         SubmitImpl();
         aP0_UsrCod=this.AV8UsrCod;
         aP1_MTipoAccCod=this.AV14MTipoAccCod;
         aP2_MTipoAccObjCod=this.AV13MTipoAccObjCod;
         aP3_sw=this.AV9sw;
         aP4_MUsrTipAccEst=this.AV15MUsrTipAccEst;
      }

      protected override void ExecutePrivate( )
      {
         // Reset before each run so a flag from a previous call cannot skip the insert.
         AV16GXLvl1 = 0 ;
         /* Using cursor P00142 */
         pr_default.execute(0, new Object[] {AV15MUsrTipAccEst, AV8UsrCod, AV14MTipoAccCod});
         // A status of 101 is treated as no row updated. For example, user "ana" with type "A01"
         // not yet stored gives 101, the flag stays 0, and the insert below runs.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV16GXLvl1 = 1 ;
         }
         pr_default.close(0);
         // Flags MobileUsuarioTipo as updated in the provider's smart cache, whether or not a row
         // matched.
         pr_default.SmartCacheProvider.SetUpdated("MobileUsuarioTipo") ;
         if ( AV16GXLvl1 == 0 )
         {
            A37MUsrCod = AV8UsrCod;
            A38MTipoAccCod = AV14MTipoAccCod;
            A492MUsrTipAccEst = AV15MUsrTipAccEst;
            /* Using cursor P00143 */
            pr_default.execute(1, new Object[] {A37MUsrCod, A38MTipoAccCod, A492MUsrTipAccEst});
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("MobileUsuarioTipo") ;
            // A status of 1 after the insert sets Gx_err to 1 and loads the GXM_noupdate message.
            // Any other status clears both.
            if ( (pr_default.getStatus(1) == 1) )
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
         AV17GXLvl14 = 0 ;
         /* Using cursor P00144 */
         pr_default.execute(2, new Object[] {AV9sw, AV8UsrCod, AV14MTipoAccCod, AV13MTipoAccObjCod});
         if ( (pr_default.getStatus(2) != 101) )
         {
            AV17GXLvl14 = 1 ;
         }
         pr_default.close(2);
         pr_default.SmartCacheProvider.SetUpdated("MobileUsuarioTipoObjeto") ;
         // Runs whether or not the first table's insert failed, because Gx_err is not checked
         // between the two steps.
         if ( AV17GXLvl14 == 0 )
         {
            A37MUsrCod = AV8UsrCod;
            A38MTipoAccCod = AV14MTipoAccCod;
            A39MTipoAccObjCod = AV13MTipoAccObjCod;
            A503MTipoAccObjUsuEst = AV9sw;
            /* Using cursor P00145 */
            pr_default.execute(3, new Object[] {A37MUsrCod, A38MTipoAccCod, A39MTipoAccObjCod, A503MTipoAccObjUsuEst});
            pr_default.close(3);
            pr_default.SmartCacheProvider.SetUpdated("MobileUsuarioTipoObjeto") ;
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
         // Called at the end of ExecutePrivate, so each execute call both opens and releases its
         // cursors.
         cleanup();
      }

      /// <summary>
      /// Closes this procedure's cursors and closes connections only when it owns the context, then
      /// calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         A37MUsrCod = "";
         A38MTipoAccCod = "";
         Gx_emsg = "";
         A503MTipoAccObjUsuEst = "";
         A39MTipoAccObjCod = "";
         // One empty buffer per cursor, because none of the four statements returns rows to read.
         pr_default = new DataStoreProvider(context, new ingresomobilusuariostiposaccesoobj__default(), new Object[][]{
             new Object[] {
            },
            new Object[] {
            },
            new Object[] {
            },
            new Object[] {
            }
         }
         );
         // Finanzas and sytavia providers define no cursors; they are created only so that
         // every data store has a provider.
         pr_finanzas = new DataStoreProvider(context, new ingresomobilusuariostiposaccesoobj__finanzas(), new Object[][]{
         });
         pr_sytavia = new DataStoreProvider(context, new ingresomobilusuariostiposaccesoobj__sytavia(), new Object[][]{
         });
      }
   }

   /// <summary>
   /// Helper for the FINANZAS store with no cursors, so its getCursors returns an empty array.
   /// </summary>
   public class ingresomobilusuariostiposaccesoobj__finanzas : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is shared by every instance and built at most once, on the first getCursors
      /// call.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         // Name under which this helper's provider is registered.
         return "FINANZAS";
      }

      public ingresomobilusuariostiposaccesoobj__finanzas( ) : base()
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         setParameters( cursor, stmt, parms);
      }
   }

   /// <summary>
   /// Helper for the SYTAVIA store, built the same way as the Finanzas helper and also with no
   /// cursors.
   /// </summary>
   public class ingresomobilusuariostiposaccesoobj__sytavia : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "SYTAVIA";
      }

      public ingresomobilusuariostiposaccesoobj__sytavia( ) : base()
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         setParameters( cursor, stmt, parms);
      }
   }

   /// <summary>
   /// Holds the four SQL statements run against the Default store.
   /// </summary>
   public class ingresomobilusuariostiposaccesoobj__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The array order sets the cursor indices, so reordering it would change which statement
         // ExecutePrivate's calls to execute(0) through execute(3) run.
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Built once into the static field. Both updates carry GX_MASKLOOPLOCK together with
            // GX_NOMASK, while the inserts carry GX_NOMASK only.
            def = new CursorDef[] {
               new CursorDef("P00142", "UPDATE [MobileUsuarioTipo] SET [MUsrTipAccEst]=@MUsrTipAccEst  WHERE [MUsrCod] = @AV8UsrCod and [MTipoAccCod] = @AV14MTipoAccCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{
               new ParDef("@MUsrTipAccEst", GXType.Int16, 1, 0) ,
               new ParDef("@AV8UsrCod", GXType.NVarChar, 30, 0) ,
               new ParDef("@AV14MTipoAccCod", GXType.NVarChar, 3, 0)})
            ,new CursorDef("P00143", "INSERT INTO [MobileUsuarioTipo]([MUsrCod], [MTipoAccCod], [MUsrTipAccEst]) VALUES(@MUsrCod, @MTipoAccCod, @MUsrTipAccEst)", GxErrorMask.GX_NOMASK,new Object[]{
               new ParDef("@MUsrCod", GXType.NVarChar, 30, 0) ,
               new ParDef("@MTipoAccCod", GXType.NVarChar, 3, 0) ,
               new ParDef("@MUsrTipAccEst", GXType.Int16, 1, 0)})
            ,new CursorDef("P00144", "UPDATE [MobileUsuarioTipoObjeto] SET [MTipoAccObjUsuEst]=@MTipoAccObjUsuEst  WHERE [MUsrCod] = @AV8UsrCod and [MTipoAccCod] = @AV14MTipoAccCod and [MTipoAccObjCod] = @AV13MTipoAccObjCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{
               new ParDef("@MTipoAccObjUsuEst", GXType.NVarChar, 1, 0) ,
               new ParDef("@AV8UsrCod", GXType.NVarChar, 30, 0) ,
               new ParDef("@AV14MTipoAccCod", GXType.NVarChar, 3, 0) ,
               new ParDef("@AV13MTipoAccObjCod", GXType.NVarChar, 30, 0)})
            ,new CursorDef("P00145", "INSERT INTO [MobileUsuarioTipoObjeto]([MUsrCod], [MTipoAccCod], [MTipoAccObjCod], [MTipoAccObjUsuEst]) VALUES(@MUsrCod, @MTipoAccCod, @MTipoAccObjCod, @MTipoAccObjUsuEst)", GxErrorMask.GX_NOMASK,new Object[]{
               new ParDef("@MUsrCod", GXType.NVarChar, 30, 0) ,
               new ParDef("@MTipoAccCod", GXType.NVarChar, 3, 0) ,
               new ParDef("@MTipoAccObjCod", GXType.NVarChar, 30, 0) ,
               new ParDef("@MTipoAccObjUsuEst", GXType.NVarChar, 1, 0)})
            };
         }
      }

      /// <summary>
      /// Left empty because every statement is an UPDATE or INSERT and yields no result columns.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public ingresomobilusuariostiposaccesoobj__default( ) : base()
      {
      }

      /// <summary>
      /// Explicit interface implementation that forwards parameter binding to the base class
      /// setParameters.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         setParameters( cursor, stmt, parms);
      }
   }
}
