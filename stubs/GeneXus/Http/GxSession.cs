using System.Collections.Generic;
// Stand-in for the runtime library: a session kept in memory, for programs that run outside a
// web request (batch).
namespace GeneXus.Http
{
   public class GxSession : IGxSession
   {
      readonly Dictionary<string, string> values = new Dictionary<string, string>();
      public string Get(string key)
      {
         return values.TryGetValue(key, out string v) ? v : "";
      }
      public void Set(string key, string value)
      {
         values[key] = value;
      }
      public void Remove(string key)
      {
         values.Remove(key);
      }
      public void Destroy()
      {
         values.Clear();
      }
   }
}
