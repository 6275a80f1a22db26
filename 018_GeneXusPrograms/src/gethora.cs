/*
 * Returns the current time as text from the context's local utilities. initialize reads it into
 * Gx_time and ExecutePrivate copies it to the output. execute hands it back through its ref
 * argument and executeUdp as its result, and any incoming value is overwritten.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Storage;
using GeneXus.XML;
using GeneXus.Base;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GxClasses.Web;
using GxEncryptionKey = GeneXus.Utils.GxEncryptionKey;
namespace GeneXus.Programs {
   public class gethora : GXProcedure
   {
      public gethora( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Reuses the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public gethora( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref string aP0_OdooHoraLectura )
      {
         this.AV8OdooHoraLectura = aP0_OdooHoraLectura;
         initialize();
         ExecutePrivate();
         aP0_OdooHoraLectura=this.AV8OdooHoraLectura;
      }

      /// <summary>
      /// The aP0_OdooHoraLectura field only fills the ref slot; its value is replaced by the time.
      /// </summary>
      public string executeUdp( )
      {
         execute(ref aP0_OdooHoraLectura);
         return AV8OdooHoraLectura ;
      }

      public void executeSubmit( ref string aP0_OdooHoraLectura )
      {
         this.AV8OdooHoraLectura = aP0_OdooHoraLectura;
         SubmitImpl();
         aP0_OdooHoraLectura=this.AV8OdooHoraLectura;
      }

      protected override void ExecutePrivate( )
      {
         AV8OdooHoraLectura = Gx_time;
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
         // The time is read here, so each execute call gets a fresh value; the second read
         // replaces the first.
         Gx_time = "";
         Gx_time = context.localUtil.Time( );
         Gx_time = context.localUtil.Time( );
      }

      private string AV8OdooHoraLectura ;
      private string Gx_time ;
      private string aP0_OdooHoraLectura ;
   }

}
