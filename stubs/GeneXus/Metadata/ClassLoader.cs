using System;
using System.Reflection;
// Stand-in for the runtime library: creates a program's class by its full name, from the loaded
// assemblies.
namespace GeneXus.Metadata
{
   public static class ClassLoader
   {
      public static object GetInstance(string assemblyName, string className, object[] args)
      {
         foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
         {
            Type t = a.GetType(className, false, true);
            if (t != null)
               return Activator.CreateInstance(t, args);
         }
         throw new TypeLoadException("Class " + className + " not found");
      }
   }
}
