/*
 * Writes a new acta state for one VIN in a single call: execute copies its two ref arguments into
 * fields, builds the data store, runs the update on cursor 0 and closes everything before
 * returning.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Sets the state of an acta (Acta_Estado) by its VIN, through the update cursor of
   /// pestadoacta__default.
   /// </summary>
   public class pestadoacta : GXProcedure
   {
      public pestadoacta( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref string aP0_Acta_TGT_FGNR ,
                           ref string aP1_Acta_Estado )
      {
         this.AV8Acta_TGT_FGNR = aP0_Acta_TGT_FGNR;
         this.AV9Acta_Estado = aP1_Acta_Estado;
         // initialize has to run first, because it creates pr_default, which ExecutePrivate uses.
         initialize();
         ExecutePrivate();
         // ExecutePrivate only reads the two fields, so both ref arguments come back unchanged.
         aP0_Acta_TGT_FGNR=this.AV8Acta_TGT_FGNR;
         aP1_Acta_Estado=this.AV9Acta_Estado;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P00212 */
         pr_default.execute(0, new Object[] {false, AV9Acta_Estado, AV8Acta_TGT_FGNR});
         pr_default.close(0);
         // Tells the smart cache that ActaEntrega has changed.
         pr_default.SmartCacheProvider.SetUpdated("ActaEntrega");
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         ExitApp();
      }

      public override void initialize( )
      {
         pr_default = new DataStoreProvider(context, new pestadoacta__default(), new Object[][] { new Object[] { } });
      }

      private string AV8Acta_TGT_FGNR ;
      private string AV9Acta_Estado ;
      private IDataStoreProvider pr_default ;
   }

}
