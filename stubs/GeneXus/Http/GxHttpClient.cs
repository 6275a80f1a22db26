using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using GeneXus.Application;
// Stand-in for the runtime library: the HTTP client of the programs. Execute sends the method to an
// absolute URL, or to http(s)://Host[:Port]/BaseURL/url built from the client's properties (Host may
// carry its port), with the headers, basic authentication and body added before. The answer's body
// is read by ToString and ToFile; a failure to connect or an HTTP error status sets ErrCode and
// ErrDescription (the body of an error status is kept).
namespace GeneXus.Http.Client
{
   public class GxHttpClient
   {
      readonly List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>();
      readonly StringBuilder body = new StringBuilder();
      string user, password;
      byte[] received = new byte[0];

      public GxHttpClient(IGxContext context)
      {
      }
      public string Host { get; set; } = "";
      public string BaseURL { get; set; } = "";
      public int Port { get; set; }
      public int Secure { get; set; }
      public int Timeout { get; set; } = 30;
      public short ErrCode { get; private set; }
      public string ErrDescription { get; private set; } = "";

      public void AddHeader(string name, string value)
      {
         headers.Add(new KeyValuePair<string, string>(name, value ?? ""));
      }
      public void AddString(string text)
      {
         body.Append(text);
      }
      // Scheme 0 is basic authentication (the only one the programs ask for).
      public void AddAuthentication(int scheme, string realm, string user, string password)
      {
         this.user = user;
         this.password = password;
      }

      string Address(string url)
      {
         if (Uri.TryCreate(url, UriKind.Absolute, out Uri abs) && (abs.Scheme == "http" || abs.Scheme == "https"))
            return abs.AbsoluteUri;
         string host = Host.Trim();
         int i = host.IndexOf("://", StringComparison.Ordinal);
         if (i >= 0)
            host = host.Substring(i + 3);
         UriBuilder b = new UriBuilder((Secure == 1 ? "https" : "http") + "://" + host.TrimEnd('/'));
         if (Port > 0)
            b.Port = Port;
         string path = (BaseURL ?? "").Trim('/');
         b.Path = (path.Length > 0 ? "/" + path : "") + "/" + (url ?? "").TrimStart('/');
         return b.Uri.AbsoluteUri;
      }

      public void Execute(string method, string url)
      {
         ErrCode = 0;
         ErrDescription = "";
         received = new byte[0];
         try
         {
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(Address(url));
            req.Method = method.ToUpperInvariant();
            req.Timeout = Timeout > 0 ? Timeout * 1000 : 30000;
            foreach (KeyValuePair<string, string> h in headers)
            {
               if (string.Equals(h.Key, "Content-Type", StringComparison.OrdinalIgnoreCase))
                  req.ContentType = h.Value;
               else
                  req.Headers[h.Key] = h.Value;
            }
            if (!string.IsNullOrEmpty(user))
               req.Headers["Authorization"] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password));
            if (body.Length > 0 && req.Method != "GET")
            {
               byte[] data = Encoding.UTF8.GetBytes(body.ToString());
               using (Stream s = req.GetRequestStream())
                  s.Write(data, 0, data.Length);
            }
            using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
            {
               received = Read(resp);
            }
         }
         catch (WebException e)
         {
            if (e.Response is HttpWebResponse resp)
            {
               received = Read(resp);
               resp.Close();
            }
            ErrCode = 1;
            ErrDescription = e.Message;
         }
         catch (Exception e) when (e is UriFormatException || e is NotSupportedException || e is IOException)
         {
            ErrCode = 1;
            ErrDescription = e.Message;
         }
         body.Clear();
      }

      static byte[] Read(HttpWebResponse resp)
      {
         using (MemoryStream m = new MemoryStream())
         {
            resp.GetResponseStream().CopyTo(m);
            return m.ToArray();
         }
      }
      public override string ToString()
      {
         return Encoding.UTF8.GetString(received);
      }
      public void ToFile(string path)
      {
         File.WriteAllBytes(GeneXus.Utils.GxFile.Resolve(path.Replace('\\', '/')), received);
      }
   }
}
