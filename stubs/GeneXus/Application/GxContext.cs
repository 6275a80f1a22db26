// Stand-in for the runtime library: the context a program creates for itself.
namespace GeneXus.Application
{
   public class GxContext : IGxContext
   {
   }
}
