/*
 * Maps runtime message ids to fixed texts in one language; Get hands back the id itself when no
 * text is listed for it.
 */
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
         ["GXM_sucadded"] = "Los datos han sido agregados",
         ["GXM_sucupdated"] = "Los datos han sido actualizados",
         ["GXM_sucdeleted"] = "Los datos han sido eliminados",
         ["GXM_confdelete"] = "Confirme la eliminación de los datos",
         ["GXM_mustconfirm"] = "Confirme los datos",
         ["GXM_getbeforeupd"] = "Debe obtener el registro antes de modificarlo",
         ["GXM_getbeforedlt"] = "Debe obtener el registro antes de eliminarlo",
         ["GXM_recdeleted"] = "El registro fue eliminado por otro usuario",
         ["GXM_waschg"] = "%1 fue modificado por otro usuario",
         ["GXM_lock"] = "%1 está bloqueado por otro usuario",
         ["GXM_del"] = "No se puede eliminar: hay %1 que lo usan",
         ["GXM_badnum"] = "Número inválido",
         ["GXM_faildate"] = "%1 no es una fecha válida",
         ["GXM_baddatetime"] = "%1 no es una fecha y hora válida",
         ["GXM_norectobrow"] = "No hay registros",
      };
      public static string Get(string id)
      {
         return texts.TryGetValue(id, out string text) ? text : id;
      }
   }
}
