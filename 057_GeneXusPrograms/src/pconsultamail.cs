/*
 * Looks up one user's e-mail address by user code with a single-row query and returns it through
 * the third by-reference argument. execute copies the arguments in, runs the lookup and copies
 * them back out, so the platform value and the user code come back unchanged.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// A user's e-mail address (REST pconsultamail): UsrEMail of the first ERPUsuario row, in key
   /// order, with code UsrCod; empty for an unknown user. Plataforma goes back as it came.
   /// </summary>
   public class pconsultamail : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and data stores, so cleanup also closes the
      /// connections.
      /// </summary>
      public pconsultamail( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context, and cleanup leaves its connections open.
      /// </summary>
      public pconsultamail( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref short aP0_Plataforma ,
                           ref string aP1_UsrCod ,
                           ref string aP2_UsrEMAil )
      {
         this.AV8Plataforma = aP0_Plataforma;
         this.AV9UsrCod = aP1_UsrCod;
         this.AV10UsrEMAil = aP2_UsrEMAil;
         initialize();
         ExecutePrivate();
         aP0_Plataforma=this.AV8Plataforma;
         aP1_UsrCod=this.AV9UsrCod;
         aP2_UsrEMAil=this.AV10UsrEMAil;
      }

      protected override void ExecutePrivate( )
      {
         // Cleared first so that a code with no matching row returns an empty address rather than
         // the value passed in.
         AV10UsrEMAil = "";
         /* Using cursor P00CM2 */
         pr_default.execute(0, new Object[] {AV9UsrCod});
         // A status of 101 is what the code treats as no row found.
         if ( pr_default.getStatus(0) != 101 )
         {
            AV10UsrEMAil = P00CM2_A13UsrEMail[0];
         }
         pr_default.close(0);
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
         P00CM2_A13UsrEMail = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new pconsultamail__default(),
            new Object[][] {
                new Object[] {
               P00CM2_A13UsrEMail
               }
            }
         );
      }

      private short AV8Plataforma ;
      private string AV9UsrCod ;
      private string AV10UsrEMAil ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00CM2_A13UsrEMail ;
   }

   public class pconsultamail__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00CM2;
            prmP00CM2 = new Object[] {
            new ParDef("@AV9UsrCod",GXType.NVarChar,30,0)
            } ;
            // TOP 1 with ORDER BY tbCountry, UsrCod means that when the same user code exists
            // under several countries, the row with the lowest tbCountry supplies the address.
            def= new CursorDef[] {
                new CursorDef("P00CM2", "SELECT TOP 1 [UsrEMail] FROM [ERPUsuario] WHERE [UsrCod] = @AV9UsrCod ORDER BY [tbCountry], [UsrCod]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CM2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads the single UsrEMail column as a varchar into the buffer that initialize
               // registered.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
         }
      }

   }

}
