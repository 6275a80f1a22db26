using System.Collections.Generic;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Text;
// Stand-in for the runtime library: what every mail session reports after each step. ErrCode 0 is
// success; the codes below name what failed, ErrDescription says it with the server's answer. It
// holds the session's connection: a line protocol over TCP, TLS when asked.
namespace GeneXus.Mail
{
   public abstract class GXMailSession
   {
      public const short NotLoggedIn = 1;
      public const short CannotConnect = 3;
      public const short ServerRefused = 4;
      public const short AuthenticationFailed = 5;
      public const short NoRecipients = 6;
      public const short AttachmentNotFound = 7;
      public const short MessageRefused = 8;
      public const short NoMessages = 9;

      public short ErrCode { get; protected set; }
      public string ErrDescription { get; protected set; } = "";

      protected void ClearError()
      {
         ErrCode = 0;
         ErrDescription = "";
      }
      protected void SetError(short code, string description)
      {
         ErrCode = code;
         ErrDescription = description;
      }
   
      protected TcpClient client;
      protected Stream stream;

      // Connects to host:port, in TLS from the start when tls is set; timeout in milliseconds.
      protected void Connect(string host, int port, int timeout, bool tls)
      {
         Close();
         client = new TcpClient { ReceiveTimeout = timeout, SendTimeout = timeout };
         client.Connect(host, port);
         stream = client.GetStream();
         if (tls)
            StartTls(host);
      }

      protected void StartTls(string host)
      {
         SslStream ssl = new SslStream(stream, false);
         ssl.AuthenticateAsClient(host);
         stream = ssl;
      }

      protected void Write(string line)
      {
         byte[] b = Encoding.UTF8.GetBytes(line + "\r\n");
         stream.Write(b, 0, b.Length);
      }

      // One line of the server's answer, without its line end.
      protected string ReadLine()
      {
         List<byte> line = new List<byte>();
         int c;
         while ((c = stream.ReadByte()) != '\n')
         {
            if (c < 0)
               throw new IOException("connection closed by the server");
            if (c != '\r')
               line.Add((byte)c);
         }
         return Encoding.UTF8.GetString(line.ToArray());
      }

      // Whether e is a failure to connect (or to start TLS), which then ends the session with CannotConnect.
      protected bool CannotConnectTo(string host, int port, System.Exception e)
      {
         if (!(e is IOException || e is SocketException || e is System.ArgumentException || e is System.Security.Authentication.AuthenticationException))
            return false;
         Fail(CannotConnect, "Cannot connect to " + host + ":" + port + ": " + e.Message);
         return true;
      }

      // A refused step ends the connection; the program reads the code and description.
      protected void Fail(short code, string description)
      {
         SetError(code, description);
         Close();
      }

      protected void Close()
      {
         stream?.Dispose();
         client?.Close();
         stream = null;
         client = null;
      }
   }
}
