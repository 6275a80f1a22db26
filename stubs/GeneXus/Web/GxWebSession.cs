using System.Web.SessionState;
// Stand-in for the runtime library: the web session of a request (ASP.NET session state).
namespace GeneXus.Http
{
   public class GxWebSession : IGxSession
   {
      readonly HttpSessionState session;
      public GxWebSession(HttpSessionState session)
      {
         this.session = session;
      }
      public string Get(string key)
      {
         return session[key] as string ?? "";
      }
      public void Set(string key, string value)
      {
         session[key] = value;
      }
      public void Remove(string key)
      {
         session.Remove(key);
      }
      public void Destroy()
      {
         session.Clear();
         session.Abandon();
      }
   }
}
