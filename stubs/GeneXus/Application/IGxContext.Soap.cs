using System;
using System.Collections.Generic;
using GeneXus.Utils;
// Stand-in for the runtime library: what a context keeps of SOAP calls, the locations of the named
// services and the outcome of the last call (0 and an empty message when it succeeded).
namespace GeneXus.Application
{
   public abstract partial class IGxContext
   {
      readonly Dictionary<string, GxLocation> locations = new Dictionary<string, GxLocation>(StringComparer.OrdinalIgnoreCase);
      int soapErr;
      string soapErrMsg = "";

      // A location starts from the setting "<name>Location" (a URL: scheme, host, port, base path)
      // when there is one; the program may change it before its client calls.
      public GxLocation GetLocation(string name)
      {
         if (!locations.TryGetValue(name, out GxLocation l))
         {
            locations[name] = l = new GxLocation();
            if (Uri.TryCreate(GeneXus.Configuration.Settings.Get(name + "Location"), UriKind.Absolute, out Uri url))
            {
               l.Host = url.Host;
               l.Port = url.Port;
               l.Secure = (short)(url.Scheme == "https" ? 1 : 0);
               l.BaseUrl = url.AbsolutePath;
            }
         }
         return l;
      }

      public int GetSoapErr()
      {
         return soapErr;
      }

      public string GetSoapErrMsg()
      {
         return soapErrMsg;
      }

      // The error text a SOAP web procedure gathers while it reads a request.
      public string sSOAPErrMsg { get; set; } = "";

      // Where the request came in: host, port and the application's path (ending in "/").
      public string GetServerName()
      {
         return HttpContext?.Request.Url.Host ?? "localhost";
      }
      public int GetServerPort()
      {
         return HttpContext?.Request.Url.Port ?? 0;
      }
      public string GetScriptPath()
      {
         string p = HttpContext?.Request.ApplicationPath ?? "/";
         return p.EndsWith("/") ? p : p + "/";
      }

      public void SetSoapErr(int code, string message)
      {
         soapErr = code;
         soapErrMsg = message ?? "";
      }
   }
}
