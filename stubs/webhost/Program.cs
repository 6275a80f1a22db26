/*
 * Each connection gets its own thread, which copies the request into a serializable Request and
 * hands it to a Host in the ASP.NET application domain. There a Worker runs it through HttpRuntime
 * and holds the whole answer in memory until EndOfRequest, and the listener thread writes it back.
 * If that domain has been unloaded in the meantime, a new Host is made and the same Request is run
 * once more.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading;
using System.Web;
using System.Web.Hosting;
// Stand-in for the web server (IIS). Debian's xsp4 does not start under Mono 6.8, so this small host
// serves the folder web/ (the parent of the folder of this exe) on 127.0.0.1:<port>. The listener
// copies each request into a Request, the application's domain (made by ASP.NET's ApplicationHost)
// runs it through ASP.NET's pipeline with a Worker, and the Response comes back to the listener.
namespace WebHost
{
   [Serializable]
   public class Request
   {
      public string Method, Path, Query;
      public byte[] Body;
      public List<string[]> Headers = new List<string[]>();
      public int Port;
   }

   [Serializable]
   public class Response
   {
      public int Status = 200;
      public string StatusText = "OK";
      public List<string[]> Headers = new List<string[]>();
      public byte[] Body;
   }

   public static class Program
   {
      static Host host;
      static string web;

      static int Main(string[] args)
      {
         int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
         web = Path.GetDirectoryName(Path.GetDirectoryName(Path.GetFullPath(typeof(Program).Assembly.Location)));
         host = NewHost();
         HttpListener listener = new HttpListener();
         listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
         listener.Start();
         Console.WriteLine("Serving " + web + " on http://127.0.0.1:" + port + "/");
         while (true)
         {
            HttpListenerContext c = listener.GetContext();
            new Thread(() => Serve(c, port)).Start();
         }
      }

      static Host NewHost()
      {
         return (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", web);
      }

      static void Serve(HttpListenerContext c, int port)
      {
         try
         {
            string raw = c.Request.RawUrl;
            int q = raw.IndexOf('?');
            Request r = new Request
            {
               Method = c.Request.HttpMethod,
               Path = Uri.UnescapeDataString(q < 0 ? raw : raw.Substring(0, q)),
               Query = q < 0 ? "" : raw.Substring(q + 1),
               Port = port,
            };
            foreach (string name in c.Request.Headers.AllKeys)
               r.Headers.Add(new[] { name, c.Request.Headers[name] });
            using (MemoryStream body = new MemoryStream())
            {
               c.Request.InputStream.CopyTo(body);
               r.Body = body.ToArray();
            }
            Response a;
            try { a = host.Process(r); }
            catch (AppDomainUnloadedException) { host = NewHost(); a = host.Process(r); }
            c.Response.StatusCode = a.Status;
            c.Response.StatusDescription = a.StatusText;
            foreach (string[] h in a.Headers)
            {
               switch (h[0].ToLowerInvariant())
               {
                  case "content-type": c.Response.ContentType = h[1]; break;
                  case "location": c.Response.RedirectLocation = h[1]; break;
                  // These headers are dropped here: HttpListener sets the length from
                  // ContentLength64 and handles the connection itself, whereas IIS passes on what
                  // the application wrote.
                  case "content-length": case "transfer-encoding": case "connection": case "keep-alive": break;
                  default: c.Response.Headers.Add(h[0], h[1]); break;
               }
            }
            c.Response.ContentLength64 = a.Body.Length;
            c.Response.OutputStream.Write(a.Body, 0, a.Body.Length);
         }
         catch (Exception e)
         {
            Console.Error.WriteLine(e);
            try { c.Response.StatusCode = 500; } catch (Exception) { }
         }
         finally
         {
            try { c.Response.Close(); } catch (Exception) { }
         }
      }
   }

   // Lives in the application's domain.
   public class Host : MarshalByRefObject
   {
      public Response Process(Request r)
      {
         Worker w = new Worker(r);
         HttpRuntime.ProcessRequest(w);
         w.Done.WaitOne();
         return w.Answer;
      }
      public override object InitializeLifetimeService()
      {
         return null;
      }
   }

   // One request as ASP.NET reads it, and its answer as ASP.NET writes it.
   public class Worker : SimpleWorkerRequest
   {
      readonly Request r;
      readonly MemoryStream body = new MemoryStream();
      public readonly Response Answer = new Response();
      public readonly ManualResetEvent Done = new ManualResetEvent(false);

      readonly string file, info;

      // The file is the path up to the end of its first segment with a dot (a.aspx/x: a.aspx), the
      // rest is path info.
      public Worker(Request r) : base(r.Path.TrimStart('/'), r.Query, TextWriter.Null)
      {
         this.r = r;
         int dot = r.Path.IndexOf('.');
         int end = dot < 0 ? -1 : r.Path.IndexOf('/', dot);
         file = end < 0 ? r.Path : r.Path.Substring(0, end);
         info = end < 0 ? "" : r.Path.Substring(end);
      }

      string Header(string name)
      {
         foreach (string[] h in r.Headers)
            if (string.Equals(h[0], name, StringComparison.OrdinalIgnoreCase))
               return h[1];
         return null;
      }

      public override string GetHttpVerbName() { return r.Method; }
      public override string GetUriPath() { return r.Path; }
      public override string GetFilePath() { return file; }
      public override string GetPathInfo() { return info; }
      public override string GetFilePathTranslated() { return Path.Combine(GetAppPathTranslated(), file.TrimStart('/')); }
      public override string GetQueryString() { return r.Query; }
      public override byte[] GetQueryStringRawBytes() { return System.Text.Encoding.UTF8.GetBytes(r.Query); }
      public override string GetRawUrl() { return r.Query.Length == 0 ? r.Path : r.Path + "?" + r.Query; }
      /// <summary>
      /// The version is fixed at HTTP/1.1, whatever version the client actually sent.
      /// </summary>
      public override string GetHttpVersion() { return "HTTP/1.1"; }
      public override string GetProtocol() { return "HTTP"; }
      public override string GetRemoteAddress() { return "127.0.0.1"; }
      public override string GetLocalAddress() { return "127.0.0.1"; }
      public override int GetLocalPort() { return r.Port; }
      public override string GetServerName() { return "127.0.0.1"; }
      public override string GetKnownRequestHeader(int index) { return Header(GetKnownRequestHeaderName(index)); }
      public override string GetUnknownRequestHeader(string name) { return Header(name); }
      public override string[][] GetUnknownRequestHeaders()
      {
         List<string[]> unknown = new List<string[]>();
         foreach (string[] h in r.Headers)
            if (GetKnownRequestHeaderIndex(h[0]) < 0)
               unknown.Add(h);
         return unknown.ToArray();
      }
      public override byte[] GetPreloadedEntityBody() { return r.Body; }
      public override int GetPreloadedEntityBodyLength() { return r.Body.Length; }
      public override int GetTotalEntityBodyLength() { return r.Body.Length; }
      public override bool IsEntireEntityBodyIsPreloaded() { return true; }
      public override int ReadEntityBody(byte[] buffer, int size) { return 0; }

      public override void SendStatus(int statusCode, string statusDescription)
      {
         Answer.Status = statusCode;
         Answer.StatusText = statusDescription;
      }
      public override void SendKnownResponseHeader(int index, string value)
      {
         Answer.Headers.Add(new[] { GetKnownResponseHeaderName(index), value });
      }
      public override void SendUnknownResponseHeader(string name, string value)
      {
         Answer.Headers.Add(new[] { name, value });
      }
      public override void SendResponseFromMemory(byte[] data, int length)
      {
         body.Write(data, 0, length);
      }
      public override void SendResponseFromMemory(IntPtr data, int length)
      {
         byte[] b = new byte[length];
         Marshal.Copy(data, b, 0, length);
         body.Write(b, 0, length);
      }
      public override void SendResponseFromFile(string filename, long offset, long length)
      {
         using (FileStream f = File.OpenRead(filename))
            Copy(f, offset, length);
      }
      public override void SendResponseFromFile(IntPtr handle, long offset, long length)
      {
         using (FileStream f = new FileStream(new Microsoft.Win32.SafeHandles.SafeFileHandle(handle, false), FileAccess.Read))
            Copy(f, offset, length);
      }
      void Copy(FileStream f, long offset, long length)
      {
         if (length < 0)
            length = f.Length - offset;
         f.Seek(offset, SeekOrigin.Begin);
         byte[] b = new byte[length];
         int n = 0, k;
         while (n < length && (k = f.Read(b, n, (int)length - n)) > 0)
            n += k;
         body.Write(b, 0, n);
      }
      public override void FlushResponse(bool finalFlush) { }
      public override void EndOfRequest()
      {
         Answer.Body = body.ToArray();
         Done.Set();
      }
   }
}
