using System;
using System.Reflection;
// Starts one batch procedure of the program: `launcher <procedure> [args]` calls
// GeneXus.Programs.<procedure>.Main(args) and exits with its code. A procedure without Main (such as
// pcreaseguridad, which seeds the data) is run through its parameterless execute().
static class Program
{
   static int Main(string[] args)
   {
      if (args.Length == 0)
      {
         Console.Error.WriteLine("usage: launcher <procedure> [args]");
         return 2;
      }
      Type type = Assembly.Load("GeneXus.Programs").GetType("GeneXus.Programs." + args[0].ToLowerInvariant());
      if (type == null)
      {
         Console.Error.WriteLine("no procedure " + args[0]);
         return 2;
      }
      string[] rest = new string[args.Length - 1];
      Array.Copy(args, 1, rest, 0, rest.Length);
      MethodInfo main = type.GetMethod("Main", BindingFlags.Public | BindingFlags.Static);
      if (main != null)
         return (int)main.Invoke(null, new object[] { rest });
      type.GetMethod("execute", Type.EmptyTypes).Invoke(Activator.CreateInstance(type), null);
      return 0;
   }
}
