/*
 * Returns, through execute, the scheme, host and port of the current request, followed by the
 * application path and a single slash.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   // The site's base address, ending in "/" (033 and 047 add "PublicTempStorage/<file>" to it), the
   // counterpart of 033's getpathapp for the folder. Outside a web request it is empty.
   public class geturlapp : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it creates its own context, loads the data stores
      /// and sets the theme. IsMain set to true makes cleanup close the connections.
      /// </summary>
      public geturlapp( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      public geturlapp( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_UrlApp )
      {
         this.AV8UrlApp = "" ;
         initialize();
         ExecutePrivate();
         aP0_UrlApp=this.AV8UrlApp;
      }

      protected override void ExecutePrivate( )
      {
         if ( context.HttpContext != null )
         {
            Uri url = context.HttpContext.Request.Url;
            AV8UrlApp = url.GetLeftPart(UriPartial.Authority) + context.HttpContext.Request.ApplicationPath.TrimEnd('/') + "/";
         }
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
         AV8UrlApp = "" ;
      }

      private string AV8UrlApp ;
   }

}
