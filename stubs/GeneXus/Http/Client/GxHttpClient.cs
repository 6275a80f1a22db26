using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
// Stand-in for the runtime library: an HTTP client. A request gathers headers, text and files, then
// Execute sends it (the text as the body; with files, a multipart form of the files) to an absolute
// URL, or to http(s)://Host[:Port]/BaseURL/url built from the client's properties (Host may carry its
// port); the answer's body is ToString() or ToFile(). ErrCode is 0 when an answer came back, whatever
// its status, and otherwise holds 1 with the failure in ErrDescription.
namespace GeneXus.Http.Client
{
   public class GxHttpClient
   {
      readonly List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>();
      readonly List<KeyValuePair<string, string>> files = new List<KeyValuePair<string, string>>();
      readonly StringBuilder body = new StringBuilder();
      byte[] answer = new byte[0];

      public GxHttpClient(GeneXus.Application.IGxContext context)
      {
      }

      public string Host { get; set; } = "";
      public string BaseURL { get; set; } = "";
      public int Port { get; set; }
      public int Secure { get; set; }
      public int Timeout { get; set; } = 30;
      public short ErrCode { get; private set; }
      public string ErrDescription { get; private set; } = "";
      public short StatusCode { get; private set; }

      public void AddHeader(string name, string value)
      {
         headers.RemoveAll(h => string.Equals(h.Key, name, StringComparison.OrdinalIgnoreCase));
         headers.Add(new KeyValuePair<string, string>(name, value));
      }

      public void AddString(string text)
      {
         body.Append(text);
      }

      public void AddFile(string fileName, string name)
      {
         files.Add(new KeyValuePair<string, string>(name, fileName));
      }

      // Scheme 0 is basic authentication: the user and password go in the Authorization header.
      public void AddAuthentication(int scheme, string realm, string user, string password)
      {
         // Only scheme 0 is handled in this stub, and any other scheme adds no header and reports
         // no error, unlike the library, which also offers other authentication schemes.
         if (scheme == 0)
            AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)));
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
         answer = new byte[0];
         try
         {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Address(url));
            request.Method = method;
            request.Timeout = Timeout * 1000;
            byte[] data = Encoding.UTF8.GetBytes(body.ToString());
            string boundary = files.Count > 0 ? "gx" + Guid.NewGuid().ToString("N") : null;
            foreach (KeyValuePair<string, string> h in headers)
            {
               if (string.Equals(h.Key, "Content-Type", StringComparison.OrdinalIgnoreCase))
                  request.ContentType = boundary != null ? "multipart/form-data; boundary=" + boundary : h.Value;
               else if (string.Equals(h.Key, "Accept", StringComparison.OrdinalIgnoreCase))
                  request.Accept = h.Value;
               else
                  request.Headers[h.Key] = h.Value;
            }
            if (boundary != null)
            {
               request.ContentType = "multipart/form-data; boundary=" + boundary;
               data = Multipart(boundary);
            }
            if (method != "GET")
               using (Stream s = request.GetRequestStream())
                  s.Write(data, 0, data.Length);
            HttpWebResponse response;
            try
            {
               response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e) when (e.Response != null)
            {
               response = (HttpWebResponse)e.Response;
            }
            using (response)
            using (MemoryStream m = new MemoryStream())
            {
               StatusCode = (short)response.StatusCode;
               response.GetResponseStream().CopyTo(m);
               answer = m.ToArray();
            }
         }
         catch (Exception e) when (e is WebException || e is UriFormatException || e is IOException || e is NotSupportedException)
         {
            ErrCode = 1;
            ErrDescription = e.Message;
         }
         body.Clear();
         files.Clear();
      }

      byte[] Multipart(string boundary)
      {
         MemoryStream m = new MemoryStream();
         foreach (KeyValuePair<string, string> f in files)
         {
            byte[] head = Encoding.UTF8.GetBytes("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + f.Key + "\"; filename=\"" + Path.GetFileName(f.Value) + "\"\r\nContent-Type: application/octet-stream\r\n\r\n");
            m.Write(head, 0, head.Length);
            byte[] content = File.ReadAllBytes(f.Value);
            m.Write(content, 0, content.Length);
            m.Write(new byte[] { 13, 10 }, 0, 2);
         }
         byte[] end = Encoding.UTF8.GetBytes("--" + boundary + "--\r\n");
         m.Write(end, 0, end.Length);
         return m.ToArray();
      }

      public override string ToString()
      {
         return Encoding.UTF8.GetString(answer);
      }
      public void ToFile(string path)
      {
         File.WriteAllBytes(GeneXus.Utils.GxFile.Resolve(path.Replace('\\', '/')), answer);
      }
   }
}
