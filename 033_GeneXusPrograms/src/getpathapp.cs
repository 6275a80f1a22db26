/*
 * Returns the application's root directory, derived from where the running assembly sits. The path
 * is found by taking the assembly's folder and cutting off its last three characters. The execute
 * method resets the result, runs initialize and ExecutePrivate, then copies the result out.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using System;
using System.Reflection;
namespace GeneXus.Programs {
   public class getpathapp : GXProcedure
   {
      /// <summary>
      /// This constructor is for standalone use. It creates its own context and sets IsMain, so
      /// cleanup also closes connections.
      /// </summary>
      public getpathapp( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      public getpathapp( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_PathApp )
      {
         this.AV8PathApp = "" ;
         initialize();
         ExecutePrivate();
         aP0_PathApp=this.AV8PathApp;
      }

      /// <summary>
      /// Returns the same path that execute writes to its out parameter.
      /// </summary>
      public string executeUdp( )
      {
         this.execute(out aP0_PathApp);
         return AV8PathApp;
      }

      public void executeSubmit( out string aP0_PathApp )
      {
         this.AV8PathApp = "" ;
         SubmitImpl();
         aP0_PathApp=this.AV8PathApp;
      }

      protected override void ExecutePrivate( )
      {
         String itemRelativeSrc = "bin" ;
         // CodeBase is a file URI: it is made a local path before its directory is taken.
         string pathAssemblyLocal = new Uri(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath;
         pathAssemblyLocal = System.IO.Path.GetDirectoryName(pathAssemblyLocal);
         // The cut goes by length only. "C:\app\bin" becomes "C:\app\", with the separator kept,
         // and any folder name loses its last three characters.
         pathAssemblyLocal = pathAssemblyLocal.Substring(0,pathAssemblyLocal.Length - itemRelativeSrc.Length);
         AV8PathApp = pathAssemblyLocal;
         // cleanup closes cursors, closes connections when IsMain is set, and calls ExitApp.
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
         AV8PathApp = "" ;
      }

      private string AV8PathApp ;
      private string aP0_PathApp ;
   }

}
