/*
 * Runs one update against the SYTAVIA store. execute stores its three ref arguments, initialize
 * binds ptagestabflag__sytavia, and ExecutePrivate runs the single update cursor, then closes it
 * before exiting. ptagestabflag__sytavia holds the SQL, built once into a static array.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Marks a source row of TAGESTAB (SytaVia), found by country and commission number, with the
   /// given acta flag ("S" once its acta was stamped).
   /// </summary>
   public class ptagestabflag : GXProcedure
   {
      public ptagestabflag( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_FZGKOMM ,
                           ref string aP2_ACTAFLAG )
      {
         this.AV8tbCountry = aP0_tbCountry;
         this.AV9FZGKOMM = aP1_FZGKOMM;
         this.AV10ACTAFLAG = aP2_ACTAFLAG;
         initialize();
         ExecutePrivate();
         aP0_tbCountry=this.AV8tbCountry;
         aP1_FZGKOMM=this.AV9FZGKOMM;
         aP2_ACTAFLAG=this.AV10ACTAFLAG;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P00TG2 */
         pr_sytavia.execute(0, new Object[] {AV10ACTAFLAG, AV8tbCountry, AV9FZGKOMM});
         pr_sytavia.close(0);
         pr_sytavia.SmartCacheProvider.SetUpdated("TAGESTAB");
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         ExitApp();
      }

      public override void initialize( )
      {
         pr_sytavia = new DataStoreProvider(context, new ptagestabflag__sytavia(), new Object[][] { new Object[] { } });
      }

      private string AV8tbCountry ;
      private string AV9FZGKOMM ;
      private string AV10ACTAFLAG ;
      private IDataStoreProvider pr_sytavia ;
   }

   public class ptagestabflag__sytavia : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Fills def on first use; index 0 of the returned array is the cursor that execute(0,
         // ...) runs.
         cursorDefinitions();
         return new Cursor[] {
            new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00TG2;
            // The sizes are a one-character flag, a three-character country and up to 20
            // characters of FZGKOMM.
            prmP00TG2 = new Object[] {
            new ParDef("@ACTAFLAG",GXType.NChar,1,0) ,
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@FZGKOMM",GXType.NVarChar,20,0)
            } ;
            def= new CursorDef[] {
               new CursorDef("P00TG2", "UPDATE [TAGESTAB] SET [ACTAFLAG]=@ACTAFLAG  WHERE [tbCountry] = @tbCountry AND [FZGKOMM] = @FZGKOMM", GxErrorMask.GX_NOMASK,prmP00TG2)
            };
         }
      }

      /// <summary>
      /// Left empty because the only cursor is an update and returns no rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "SYTAVIA";
      }
   }

}
