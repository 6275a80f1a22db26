using System;
// Stand-in for the runtime library: where an outside SOAP service is reached (scheme from Secure,
// host, port, base path), with the client's timeout in seconds and its error mode.
namespace GeneXus.Utils
{
   public class GxLocation
   {
      public string Host { get; set; } = "";
      public string BaseUrl { get; set; } = "";
      public int Port { get; set; }
      public short Secure { get; set; }
      public short CancelOnError { get; set; }
      public int Timeout { get; set; }

      // The address of resource under this location: http(s)://Host[:Port]/BaseUrl/resource.
      public string Url(string resource)
      {
         UriBuilder b = new UriBuilder(Secure == 1 ? "https" : "http", Host) { Path = BaseUrl.TrimEnd('/') + "/" + resource };
         if (Port > 0)
            b.Port = Port;
         return b.Uri.AbsoluteUri;
      }
   }
}
