// Stand-in for the runtime library: the web session as programs read and write it.
namespace GeneXus.Http
{
   public interface IGxSession
   {
      string Get(string key);
      void Set(string key, string value);
      void Remove(string key);
      void Destroy();
   }
}
