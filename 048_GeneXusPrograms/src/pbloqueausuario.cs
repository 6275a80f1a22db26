/*
 * Sets the MUsrEst column of MobileUsuario for the row whose MUsrCod matches, using a single
 * parameterized UPDATE. execute copies its four ref arguments into fields. initialize builds the
 * data-store provider over pbloqueausuario__default. ExecutePrivate runs cursor 0, marks
 * MobileUsuario as updated in the smart cache and calls cleanup. execute then copies the fields
 * back, so the caller gets its own values unchanged.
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
   /// Blocks (state 1) or unblocks (state 0) a mobile user: MUsrEst takes the third value. The list
   /// page passes 1 as the first value and the acting user last; neither changes what is written.
   /// </summary>
   public class pbloqueausuario : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates its own context and loads the data stores, so IsMain is true
      /// and cleanup closes the connections.
      /// </summary>
      public pbloqueausuario( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Entry for callers that pass their own context; with IsMain false, cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pbloqueausuario( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize must run before ExecutePrivate, because ExecutePrivate uses the pr_default that
      /// initialize builds.
      /// </summary>
      public void execute( ref short aP0_Tipo ,
                           ref string aP1_MUsrCod ,
                           ref short aP2_MUsrEst ,
                           ref string aP3_UsrCod )
      {
         this.AV8Tipo = aP0_Tipo;
         this.AV9MUsrCod = aP1_MUsrCod;
         this.AV10MUsrEst = aP2_MUsrEst;
         this.AV11UsrCod = aP3_UsrCod;
         initialize();
         ExecutePrivate();
         aP0_Tipo=this.AV8Tipo;
         aP1_MUsrCod=this.AV9MUsrCod;
         aP2_MUsrEst=this.AV10MUsrEst;
         aP3_UsrCod=this.AV11UsrCod;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P00BQ2 */
         pr_default.execute(0, new Object[] {false, AV10MUsrEst, AV9MUsrCod});
         pr_default.close(0);
         // Marks MobileUsuario as changed for the smart cache, so cached reads of that table are
         // refreshed.
         pr_default.SmartCacheProvider.SetUpdated("MobileUsuario") ;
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
         // The buffer list is empty because the only cursor is an UPDATE and returns no rows.
         pr_default = new DataStoreProvider(context, new pbloqueausuario__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      private short AV8Tipo ;
      private short AV10MUsrEst ;
      private string AV9MUsrCod ;
      private string AV11UsrCod ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class pbloqueausuario__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the cursor definitions are built on first use and then shared by
         // every instance.
         if ( def == null )
         {
            Object[] prmP00BQ2;
            prmP00BQ2 = new Object[] {
            new ParDef("@MUsrEst",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@MUsrCod",GXType.NVarChar,30,0)
            } ;
            def= new CursorDef[] {
                new CursorDef("P00BQ2", "UPDATE [MobileUsuario] SET [MUsrEst]=@MUsrEst  WHERE [MUsrCod] = @MUsrCod", GxErrorMask.GX_NOMASK,prmP00BQ2)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
