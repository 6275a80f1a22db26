// Stand-in for the runtime library: the base of the program's objects (procedures): the context they
// run in, whether they own it (IsMain), whether a REST service runs them (IsApiObject), and cleanup.
namespace GeneXus.Application
{
   public abstract class GXBaseObject
   {
      protected IGxContext context;
      public bool IsMain { get; set; }
      public bool IsApiObject { get; set; }

      public virtual void cleanup()
      {
      }
   }
}
