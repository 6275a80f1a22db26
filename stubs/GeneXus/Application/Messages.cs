using System.Collections.Generic;
// Stand-in for the runtime library: the texts of the runtime's own messages, in the program's language.
namespace GeneXus.Application
{
   static class Messages
   {
      static readonly Dictionary<string, string> texts = new Dictionary<string, string>
      {
         ["GXM_noupdate"] = "El registro ya existe",
         ["GXM_noinsert"] = "No se pudo insertar el registro",
         ["GXM_unexp"] = "Error inesperado",
      };
      public static string Get(string id)
      {
         return texts.TryGetValue(id, out string text) ? text : id;
      }
   }
}
