using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Security;
using System.Net.Sockets;
using System.Text;
using GeneXus.Utils;
// Stand-in for the runtime library: an SMTP session to the host and port the program sets. Login
// connects, says EHLO, starts TLS when Secure is set (port 465: TLS from the start) and
// authenticates (AUTH LOGIN) when Authentication is 1; Send hands over one message (MIME: the HTML
// body and the attached files, base64); Logout says QUIT. Attachments given by a relative path are
// taken from the folder the session was created with.
namespace GeneXus.Mail
{
   public class GXSMTPSession : GXMailSession
   {
      readonly string baseDirectory;

      public GXSMTPSession(string baseDirectory)
      {
         this.baseDirectory = baseDirectory;
      }
      public GXMailRecipient Sender { get; set; } = new GXMailRecipient();
      public string Host { get; set; } = "";
      public int Port { get; set; } = 25;
      public short Secure { get; set; }
      public short Authentication { get; set; }
      public string UserName { get; set; } = "";
      public string Password { get; set; } = "";

      public void Login()
      {
         ClearError();
         try
         {
            Connect(Host, Port, 30000, Secure > 0 && Port == 465);
            if (!Expect(Reply(), 220, ServerRefused) || !Ehlo(out string features))
               return;
            if (Secure > 0 && Port != 465)
            {
               if (!Command("STARTTLS", 220, ServerRefused))
                  return;
               StartTls(Host);
               if (!Ehlo(out features))
                  return;
            }
            if (Authentication == 1
                && !(Command("AUTH LOGIN", 334, AuthenticationFailed)
                     && Command(Base64(UserName), 334, AuthenticationFailed)
                     && Command(Base64(Password), 235, AuthenticationFailed)))
               return;
         }
         catch (Exception e) when (CannotConnectTo(Host, Port, e))
         {
         }
      }

      public void Send(GXMailMessage msg)
      {
         ClearError();
         if (stream == null)
         {
            SetError(NotLoggedIn, "Not logged in");
            return;
         }
         List<GXMailRecipient> to = msg.To.Concat(msg.CC).Concat(msg.BCC).Where(r => !string.IsNullOrWhiteSpace(r.Address)).ToList();
         if (to.Count == 0)
         {
            SetError(NoRecipients, "The message has no recipient");
            return;
         }
         string mime;
         try
         {
            mime = Mime(msg);
         }
         catch (FileNotFoundException e)
         {
            SetError(AttachmentNotFound, "Attachment not found: " + e.FileName);
            return;
         }
         try
         {
            string from = (string.IsNullOrWhiteSpace(Sender.Address) ? msg.From.Address : Sender.Address).Trim();
            if (!Command("MAIL FROM:<" + from + ">", 250, MessageRefused))
               return;
            foreach (GXMailRecipient r in to)
               if (!Command("RCPT TO:<" + r.Address.Trim() + ">", 250, MessageRefused))
                  return;
            if (!Command("DATA", 354, MessageRefused))
               return;
            StringBuilder data = new StringBuilder();
            foreach (string line in mime.Split(new[] { "\r\n" }, StringSplitOptions.None))
               data.Append(line.StartsWith(".") ? "." : "").Append(line).Append("\r\n");
            Command(data.Append(".").ToString(), 250, MessageRefused);
         }
         catch (Exception e) when (e is IOException || e is SocketException)
         {
            Fail(MessageRefused, "Connection lost: " + e.Message);
         }
      }

      public void Logout()
      {
         ClearError();
         if (stream == null)
            return;
         try
         {
            Command("QUIT", 221, ServerRefused);
         }
         catch (Exception e) when (e is IOException || e is SocketException)
         {
         }
         Close();
      }

      string Mime(GXMailMessage msg)
      {
         string boundary = "=_" + Guid.NewGuid().ToString("N");
         StringBuilder m = new StringBuilder();
         m.Append("From: ").Append(msg.From).Append("\r\n");
         foreach (var list in new[] { Tuple.Create("To", msg.To), Tuple.Create("Cc", msg.CC) })
            if (list.Item2.Any(r => !string.IsNullOrWhiteSpace(r.Address)))
               m.Append(list.Item1).Append(": ").Append(string.Join(", ", list.Item2.Where(r => !string.IsNullOrWhiteSpace(r.Address)))).Append("\r\n");
         m.Append("Subject: ").Append(GXMailMessage.EncodeHeader(msg.Subject ?? "")).Append("\r\n");
         m.Append("Date: ").Append(DateTime.Now.ToString("ddd, dd MMM yyyy HH:mm:ss ", System.Globalization.CultureInfo.InvariantCulture))
          .Append(DateTime.Now.ToString("zzz").Replace(":", "")).Append("\r\n");
         m.Append("MIME-Version: 1.0\r\nContent-Type: multipart/mixed; boundary=\"").Append(boundary).Append("\"\r\n\r\n");
         Part(m, boundary, "text/html; charset=utf-8", null, Encoding.UTF8.GetBytes(msg.HTMLText ?? ""));
         foreach (string a in msg.Attachments)
         {
            string path = GxFile.Resolve(Path.IsPathRooted(a) ? a : Path.Combine(baseDirectory ?? "", a.Replace('\\', '/')));
            if (!File.Exists(path))
               throw new FileNotFoundException(a, a);
            Part(m, boundary, "application/octet-stream", Path.GetFileName(path), File.ReadAllBytes(path));
         }
         return m.Append("--").Append(boundary).Append("--").ToString();
      }

      static void Part(StringBuilder m, string boundary, string type, string fileName, byte[] content)
      {
         m.Append("--").Append(boundary).Append("\r\nContent-Type: ").Append(type);
         if (fileName != null)
            m.Append("; name=\"").Append(GXMailMessage.EncodeHeader(fileName)).Append("\"\r\nContent-Disposition: attachment; filename=\"")
             .Append(GXMailMessage.EncodeHeader(fileName)).Append("\"");
         m.Append("\r\nContent-Transfer-Encoding: base64\r\n\r\n");
         string b64 = Convert.ToBase64String(content);
         for (int i = 0; i < b64.Length; i += 76)
            m.Append(b64, i, Math.Min(76, b64.Length - i)).Append("\r\n");
      }

      bool Ehlo(out string features)
      {
         Write("EHLO " + Environment.MachineName);
         features = Reply();
         return Expect(features, 250, ServerRefused);
      }

      bool Command(string line, int expected, short code)
      {
         Write(line);
         return Expect(Reply(), expected, code);
      }

      bool Expect(string reply, int expected, short code)
      {
         if (reply.StartsWith(expected.ToString()))
            return true;
         Fail(code, "Server answered: " + reply.Trim());
         return false;
      }

      // One reply, all its lines ("250-..." continues, "250 ..." ends).
      string Reply()
      {
         StringBuilder all = new StringBuilder();
         while (true)
         {
            string line = ReadLine();
            all.Append(line).Append('\n');
            if (line.Length < 4 || line[3] != '-')
               return all.ToString();
         }
      }

      static string Base64(string s)
      {
         return Convert.ToBase64String(Encoding.UTF8.GetBytes(s ?? ""));
      }
   }
}
