using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Security;
using System.Net.Sockets;
using System.Text;
using MimeKit;
// Stand-in for the runtime library: a POP3 session to the host and port the program sets. Login
// connects (Secure set: TLS from the start), says USER and PASS and reads the message count (STAT)
// and unique ids (UIDL); Receive takes the next message (RETR, read by MimeKit) into a mail message,
// saving its attachments into AttachDir under their own names; Delete marks the message received
// last (DELE), which the server removes at Logout (QUIT). GetNextUID gives the id of the message
// that Receive takes next ("" after the last).
namespace GeneXus.Mail
{
   public class GXPOP3Session : GXMailSession
   {
      List<string> uids = new List<string>();
      int current;

      public string Host { get; set; } = "";
      public int Port { get; set; } = 110;
      public string UserName { get; set; } = "";
      public string Password { get; set; } = "";
      public short Secure { get; set; }
      public short NewMessages { get; set; }
      // Seconds a reply may take.
      public int Timeout { get; set; } = 30;
      public string AttachDir { get; set; } = "";
      public int Count { get; private set; }

      public void Login()
      {
         ClearError();
         Count = 0;
         current = 0;
         uids = new List<string>();
         try
         {
            Connect(Host, Port, Timeout * 1000, Secure > 0);
            if (!Ok(ReadLine(), ServerRefused) || !Command("USER " + UserName, AuthenticationFailed) || !Command("PASS " + Password, AuthenticationFailed))
               return;
            string stat = Send("STAT");
            if (!Ok(stat, ServerRefused))
               return;
            Count = int.Parse(stat.Split(' ')[1]);
            if (Ok(Send("UIDL"), ServerRefused))
               uids = Lines().Select(l => l.Substring(l.IndexOf(' ') + 1)).ToList();
         }
         catch (Exception e) when (CannotConnectTo(Host, Port, e))
         {
         }
      }

      public short Receive(GXMailMessage msg)
      {
         ClearError();
         if (stream == null)
            SetError(NotLoggedIn, "Not logged in");
         else if (current >= Count)
            SetError(NoMessages, "No more messages");
         else
            try
            {
               current++;
               if (!Ok(Send("RETR " + current), MessageRefused))
                  return ErrCode;
               MimeMessage m = MimeMessage.Load(new MemoryStream(Encoding.UTF8.GetBytes(string.Join("\r\n", Lines()) + "\r\n")));
               msg.Clear();
               MailboxAddress from = m.From.Mailboxes.FirstOrDefault();
               msg.From = new GXMailRecipient(from?.Name ?? "", from?.Address ?? "");
               msg.Subject = m.Subject ?? "";
               msg.DateSent = m.Date.LocalDateTime;
               msg.DateReceived = DateTime.Now;
               msg.HTMLText = m.HtmlBody ?? m.TextBody ?? "";
               foreach (MimePart a in m.Attachments.OfType<MimePart>())
               {
                  string name = Path.GetFileName(a.FileName ?? "");
                  if (name == "")
                     continue;
                  using (FileStream f = File.Create(Path.Combine(AttachDir ?? "", name)))
                     a.Content.DecodeTo(f);
                  msg.Attachments.Add(name);
               }
            }
            catch (Exception e) when (e is IOException || e is SocketException || e is FormatException)
            {
               Fail(MessageRefused, "Cannot read message " + current + ": " + e.Message);
            }
         return ErrCode;
      }

      public void Delete()
      {
         ClearError();
         if (stream == null || current == 0)
            SetError(NotLoggedIn, "No message received");
         else
            Command("DELE " + current, MessageRefused);
      }

      public void GetNextUID(ref string uid)
      {
         uid = current < uids.Count ? uids[current] : "";
      }

      public short Logout()
      {
         ClearError();
         if (stream != null)
            try
            {
               Command("QUIT", ServerRefused);
            }
            catch (Exception e) when (e is IOException || e is SocketException)
            {
               SetError(ServerRefused, "Connection lost: " + e.Message);
            }
         Close();
         return ErrCode;
      }

      bool Command(string line, short code)
      {
         return Ok(Send(line), code);
      }

      string Send(string line)
      {
         Write(line);
         return ReadLine();
      }

      bool Ok(string reply, short code)
      {
         if (reply.StartsWith("+OK"))
            return true;
         SetError(code, "Server answered: " + reply);
         return false;
      }

      // The lines of a multi-line answer up to the lone ".", dot-stuffing removed.
      IEnumerable<string> Lines()
      {
         List<string> lines = new List<string>();
         for (string l = ReadLine(); l != "."; l = ReadLine())
            lines.Add(l.StartsWith(".") ? l.Substring(1) : l);
         return lines;
      }
   }
}
