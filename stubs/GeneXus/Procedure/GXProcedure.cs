using System;
using GeneXus.Application;
// Stand-in for the runtime library: the base of every procedure. MainImpl is the command-line entry:
// it runs the program's ExecuteCmdLine and gives back its exit code.
namespace GeneXus.Procedure
{
   public abstract class GXProcedure : GXBaseObject
   {
      // The messages a procedure adds go to its context's list (a page that called it shows them).
      protected msglist GX_msglist => context.GX_msglist;

      public virtual void initialize()
      {
      }
      protected virtual void ExecutePrivate()
      {
      }
      protected virtual int ExecuteCmdLine(string[] args)
      {
         return 0;
      }
      public int MainImpl(string[] args)
      {
         try
         {
            GX.GXRuntime.ExitCode = 0;
            return ExecuteCmdLine(args);
         }
         catch (Exception e)
         {
            Console.Error.WriteLine(e);
            context?.CloseConnections();
            return 1;
         }
      }
      // A submitted run is done at once, in the caller's process.
      protected void SubmitImpl()
      {
         initialize();
         ExecutePrivate();
      }
      // Every cursor is closed by the program's own close calls; nothing stays open here.
      protected void CloseCursors()
      {
      }
      protected void ExitApp()
      {
      }
      protected void exitApplication()
      {
      }
      // A work item that runs under the caller's culture.
      protected System.Threading.WaitCallback PropagateCulture(System.Threading.WaitCallback callback)
      {
         System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
         return state =>
         {
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            callback(state);
         };
      }
   }
}
