/*
 * Stores a new password for one user row: a fresh encryption key is drawn, the trimmed password is
 * encrypted with it, and one UPDATE writes both into ERPUsuario for the row that matches country
 * and user code. execute copies the arguments and calls initialize before ExecutePrivate, because
 * initialize creates the data-store provider that runs the update. The helper class supplies the
 * single cursor definition that provider uses. After the update the table is marked changed in the
 * smart cache. cleanup then closes the cursors and, only when the procedure runs as main, the
 * connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Sets a user's password: a new key is drawn for the user, and the password is stored encrypted
   /// with it (UsrXPss), beside the key (UsrxClave).
   /// </summary>
   public class pactualizacontrasena : GXProcedure
   {
      /// <summary>
      /// Standalone entry: the procedure builds its own context and loads the data stores, so it
      /// owns the connections that cleanup closes.
      /// </summary>
      public pactualizacontrasena( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Called from another program, the procedure shares the caller's context. IsMain false keeps
      /// cleanup from closing the caller's connections.
      /// </summary>
      public pactualizacontrasena( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The parameters are passed by ref but never written back, so the caller's variables keep
      /// their values.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_UsrCod ,
                           ref string aP2_Password )
      {
         this.AV8tbCountry = aP0_tbCountry;
         this.AV9UsrCod = aP1_UsrCod;
         this.AV10Password = aP2_Password;
         // This order is required: ExecutePrivate uses pr_default, and only initialize creates it.
         initialize();
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // Each call draws a new key, so a password change also replaces the key stored beside it.
         A89UsrxClave = Crypto.GetEncryptionKey( );
         // Blanks are trimmed before encryption, so " abc " and "abc" store the same plaintext.
         A88UsrXPss = Crypto.Encrypt64( StringUtil.Trim( AV10Password), A89UsrxClave);
         /* Using cursor P00XP2 */
         pr_default.execute(0, new Object[] {false, A88UsrXPss, false, A89UsrxClave, AV8tbCountry, AV9UsrCod});
         pr_default.close(0);
         // Marks ERPUsuario as changed in the smart cache, so cached reads of that table are not
         // reused after the update.
         pr_default.SmartCacheProvider.SetUpdated("ERPUsuario") ;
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

      /// <summary>
      /// Clears the two stored values and binds the provider to the helper class below, whose
      /// getCursors gives cursor 0, the UPDATE.
      /// </summary>
      public override void initialize( )
      {
         A88UsrXPss = "";
         A89UsrxClave = "";
         pr_default = new DataStoreProvider(context, new pactualizacontrasena__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      private string AV8tbCountry ;
      private string AV9UsrCod ;
      private string AV10Password ;
      private string A88UsrXPss ;
      private string A89UsrxClave ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class pactualizacontrasena__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so the definitions are built once, on the first getCursors call, and shared by all
      /// instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00XP2;
            // The parameter sizes bound the values: the encrypted password takes up to 80
            // characters, the key 32, the country 3 and the user code 30.
            prmP00XP2 = new Object[] {
            new ParDef("@UsrXPss",GXType.NVarChar,80,0){Nullable=true} ,
            new ParDef("@UsrxClave",GXType.NVarChar,32,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@UsrCod",GXType.NChar,30,0)
            } ;
            def= new CursorDef[] {
                new CursorDef("P00XP2", "UPDATE [ERPUsuario] SET [UsrXPss]=@UsrXPss, [UsrxClave]=@UsrxClave  WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod", GxErrorMask.GX_NOMASK,prmP00XP2)
            };
         }
      }

      /// <summary>
      /// Nothing is read here, because the only cursor is an update.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
