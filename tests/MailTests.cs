/*
 * Runs the mail procedures against one template row in ERPCorreos and its recipient rows in
 * ERPCorreosPara, with an SmtpSink on a free loopback port acting as the server the template
 * names. Setup writes those rows into the TempData store and returns a context whose physical path
 * is the temp folder, so the session values and files a test adds are what the procedure sees.
 * SmtpSink accepts each connection on its own background thread, answers just enough SMTP to take
 * AUTH LOGIN and one or more messages, and keeps each message's envelope and raw data. Mail then
 * reads headers, the HTML part and the attachments out of that data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using GeneXus.Application;
using GeneXus.Mail;
using GeneXus.Programs;
using Xunit;
// The mail procedures, called as the programs that use them call them (a context whose web session
// holds the #...# values), sending to an SMTP sink on loopback.
namespace Tests
{
   public class MailTests
   {
      // A context as a web request has it: its own session, files under its own folder.
      sealed class Ctx : GxContext
      {
         /// <summary>
         /// Returned by GetPhysicalPath; Setup sets it to the temp folder that the test writes its
         /// files into.
         /// </summary>
         public string Dir;
         public override string GetPhysicalPath() => Dir;
      }

      static Ctx Setup(TempData t, SmtpSink sink, string subject, string body, params string[] lines)
      {
         ((GeneXus.Data.GxDataStore)new GxContext().GetDataStore("Default")).Connection.Close();
         t.Exec($"insert into ERPCorreos (tbCountry, CorreosCodigo, CorreosServidor, CorreosPort, CorreosAutentificacion, CorreosUser, CorreosPassword, CorreosSecurity, CorreosDeName, CorreosDeMail, CorreosEstado, CorreosAsunto, CorreosBody, CorreosPie) values ('CL', 2, '127.0.0.1', {sink.Port}, 1, 'actas', 'secret', 0, 'Actas', 'actas@dealer.test', 0, '{subject}', '{body}', '<i>pie</i>')");
         foreach (string l in lines)
            t.Exec($"insert into ERPCorreosPara values ('CL', 2, '{l.Split(' ')[0]}', '{l.Split(' ')[1]}')");
         // The session starts empty; each test sets the #...# values it needs on this context
         // before calling a procedure.
         return new Ctx { Dir = t.Dir };
      }

      [Fact]
      public void PenviocorreosSendsTheTemplateWithSessionValues()
      {
         using (TempData t = new TempData())
         using (SmtpSink sink = new SmtpSink())
         {
            // Four recipient rows: TO, CC, BCC, and one without '@'.
            Ctx ctx = Setup(t, sink, "Clave de #USRCOD#", "<p>Hola #NAME#, clave #PASSWORD#</p>", "a@x.test TO", "b@x.test CC", "c@x.test BCC", "sinarroba TO");
            // The procedure replaces each #...# marker in the subject and body with the session
            // value of that name. #USRNAME# and #USREMAIL# also add the signed-in user as a To
            // recipient under that display name.
            ctx.GetSession().Set("#NAME#", "Ana");
            ctx.GetSession().Set("#PASSWORD#", "k9");
            ctx.GetSession().Set("#USRCOD#", "ana1");
            ctx.GetSession().Set("#USRNAME#", "Ana Perez");
            ctx.GetSession().Set("#USREMAIL#", "ana@x.test");
            string country = "CL", error = "", msgE = "";
            short code = 2;
            // The caller's HTMLText is placed between the filled template body and the footer.
            GXMailMessage msg = new GXMailMessage { HTMLText = "<b>extra</b>" };
            new penviocorreos(ctx).execute(ref country, ref code, ref msg, ref error, ref msgE);
            // On success both error and msgE are empty, so joining them checks both in one
            // assertion.
            Assert.Equal("", error + msgE);
            SmtpSink.Mail m = sink.Single();
            Assert.Equal("actas@dealer.test", m.From);
            // RCPT order is the TO row, then the session user, then the CC and BCC rows; sinarroba
            // never reaches the server.
            Assert.Equal(new[] { "a@x.test", "ana@x.test", "b@x.test", "c@x.test" }, m.Rcpt);
            Assert.Equal("Clave de ana1", m.Header("Subject"));
            Assert.Contains("\"Ana Perez\" <ana@x.test>", m.Header("To"));
            // A CC row has no name of its own, so its address is used as the display name too.
            Assert.Equal("\"b@x.test\" <b@x.test>", m.Header("Cc"));
            Assert.Equal("<p>Hola Ana, clave k9</p><b>extra</b><i>pie</i>", m.Html);
         }
      }

      [Fact]
      public void IxvalioMailCarriesTheRequestAsHtml()
      {
         using (TempData t = new TempData())
         using (SmtpSink sink = new SmtpSink())
         {
            Ctx ctx = Setup(t, sink, "Solicitud #VIN#", "<p>#REQUEST#</p>", "a@x.test TO");
            ctx.GetSession().Set("#VIN#", "WVW1");
            ctx.GetSession().Set("response", "aceptada");
            GXMailMessage msg = new GXMailMessage();
            // Unlike penviocorreos, this procedure takes country, code and request by value and
            // returns error and msgE as out parameters.
            new apenviocorreosws_ixvalio(ctx).execute("CL", 2, "{\"vin\":\"WVW1\",\"folio\":7}", ref msg, out string error, out string msgE);
            Assert.Equal("", error + msgE);
            SmtpSink.Mail m = sink.Single();
            Assert.Equal(new[] { "a@x.test" }, m.Rcpt);
            Assert.Equal("Solicitud WVW1", m.Header("Subject"));
            // The request JSON fills #REQUEST# with each property written as name:value and joined
            // with <BR>, so {"vin":"WVW1","folio":7} gives vin:WVW1<BR>folio:7. The session's
            // response value follows in its own paragraph between <br> tags, then the footer.
            Assert.Equal("<p>vin:WVW1<BR>folio:7</p><br><p>aceptada</p><br><i>pie</i>", m.Html);
         }
      }

      [Fact]
      public void ActaMailAttachesTheFilesTheSessionAllows()
      {
         using (TempData t = new TempData())
         using (SmtpSink sink = new SmtpSink())
         {
            Ctx ctx = Setup(t, sink, "Acta #FOLIO#", "<p>Folio #FOLIO# de #NOMBRE#</p>", "marca@x.test TO");
            Directory.CreateDirectory(Path.Combine(t.Dir, "PublicTempStorage"));
            File.WriteAllText(Path.Combine(t.Dir, "acta.pdf"), "PDF acta");
            File.WriteAllText(Path.Combine(t.Dir, "g.pdf"), "PDF garantia");
            File.WriteAllText(Path.Combine(t.Dir, "foto1.jpg"), "JPG");
            // Each PUEDE... flag decides whether the file under the matching key is attached: pdf
            // and gtia are allowed with S, and the photo is refused with N.
            foreach (string[] kv in new[] { new[] { "#FOLIO#", "55" }, new[] { "#NOMBRE#", "Ana" }, new[] { "#PREFIJO#", "AB" },
                                            new[] { "PUEDEPDF", "S" }, new[] { "pdf", Path.Combine(t.Dir, "acta.pdf") },
                                            new[] { "PUEDEGTIA", "S" }, new[] { "gtia", Path.Combine(t.Dir, "g.pdf") },
                                            new[] { "PUEDEFOTOS", "N" }, new[] { "fot1", Path.Combine(t.Dir, "foto1.jpg") } })
               ctx.GetSession().Set(kv[0], kv[1]);
            string country = "CL", error = "", msgE = "";
            short code = 2;
            GXMailMessage msg = new GXMailMessage();
            new penviocorreosacta(ctx).execute(ref country, ref code, ref msg, ref error, ref msgE);
            // This procedure reports a successful send as "N" in error plus msgE, while
            // penviocorreos leaves both empty.
            Assert.Equal("N", error + msgE);
            SmtpSink.Mail m = sink.Single();
            Assert.Equal(new[] { "marca@x.test" }, m.Rcpt);
            // #PREFIJO# is put in front of the subject with a '-', so AB and Acta 55 give AB-Acta
            // 55.
            Assert.Equal("AB-Acta 55", m.Header("Subject"));
            // Here the body and the footer are joined with CRLF instead of being run together as
            // in penviocorreos.
            Assert.Equal("<p>Folio 55 de Ana</p>\r\n<i>pie</i>", m.Html);
            // The acta PDF keeps its file name, the warranty file is renamed
            // Acta_<folio>_gtia.pdf, and foto1.jpg is absent because PUEDEFOTOS is N.
            Assert.Equal(new[] { "acta.pdf=PDF acta", "Acta_55_gtia.pdf=PDF garantia" }, m.Files);
         }
      }

      [Fact]
      public void MissingTemplateOrNoRecipientSendsNothing()
      {
         using (TempData t = new TempData())
         using (SmtpSink sink = new SmtpSink())
         {
            // There are no recipient rows and no session user, so template code 2 has nobody to
            // send to.
            Ctx ctx = Setup(t, sink, "s", "b");
            string country = "CL", error = "", msgE = "";
            foreach (short c in new short[] { 3, 2 })
            {
               short code = c;
               GXMailMessage msg = new GXMailMessage();
               new penviocorreos(ctx).execute(ref country, ref code, ref msg, ref error, ref msgE);
               // penviocorreos reports nothing in both cases: to it, a missing template and a
               // template without recipients look the same.
               Assert.Equal("", error + msgE);
               msg = new GXMailMessage();
               new penviocorreosacta(ctx).execute(ref country, ref code, ref msg, ref error, ref msgE);
               // Code 3 has no template; code 2 has one without recipients, which the server is not asked to take.
               Assert.Equal(c == 3 ? "N" : "S(2) Mail Send Error:       6.00  The message has no recipient\r\n", error + msgE);
               // error and msgE are ref variables shared by both procedures and both passes, so
               // they are cleared for the next pass.
               error = msgE = "";
            }
            Assert.Empty(sink.Received);
         }
      }

      [Fact]
      public void RefusedLoginGivesErrorS()
      {
         using (TempData t = new TempData())
         using (SmtpSink sink = new SmtpSink())
         {
            Ctx ctx = Setup(t, sink, "s", "b", "a@x.test TO");
            // Only the password changes, so the sink answers 535 to AUTH LOGIN while everything
            // else matches the first test.
            t.Exec("update ERPCorreos set CorreosPassword = 'wrong'");
            ctx.GetSession().Set("#USREMAIL#", "ana@x.test");
            string country = "CL", error = "", msgE = "";
            short code = 2;
            GXMailMessage msg = new GXMailMessage();
            new penviocorreos(ctx).execute(ref country, ref code, ref msg, ref error, ref msgE);
            // A refused login gives error S, and msgE carries the server's answer under the number
            // (1).
            Assert.Equal("S", error);
            Assert.StartsWith("(1) Mail Login Error:       5.00  Server answered: 535", msgE);
            msg = new GXMailMessage();
            new apenviocorreosws_ixvalio(ctx).execute("CL", 2, "{}", ref msg, out error, out msgE);
            Assert.Equal("S", error);
            // The ixvalio procedure words the label differently but reports the same code.
            Assert.StartsWith("(1) Mail Login Error...:       5.00", msgE);
            // The sink still takes commands after a 535, so this empty list shows that both
            // procedures stop at the refused login.
            Assert.Empty(sink.Received);
         }
      }
      // The REST services, posted to through the web host: the session there is empty.
      [Theory]
      [InlineData("rest/penviocorreos", "", "<p>Hola</p>#REQUEST#<b>web</b><i>pie</i>")]
      [InlineData("rest/penviocorreosws_ixvalio", ",\"Request\":\"{\\\"vin\\\":\\\"WVW1\\\"}\"", "<p>Hola</p>vin:WVW1<b>web</b><br><p></p><br><i>pie</i>")]
      public async Task RestServiceSendsTheTemplate(string path, string more, string html)
      {
         // Both cases post the same template through the host. With no session values,
         // penviocorreos leaves #REQUEST# as written, while ixvalio fills it from the Request
         // field and writes an empty paragraph for the missing response.
         using (TempData t = new TempData())
         using (SmtpSink sink = new SmtpSink())
         using (WebHost web = new WebHost())
         using (HttpClient http = new HttpClient())
         {
            // The returned context is not used: only the rows Setup writes matter, because the
            // host builds its own context.
            Setup(t, sink, "Aviso", "<p>Hola</p>#REQUEST#", "a@x.test TO");
            // mailMsg is the message parameter, so its HTMLText lands right after the filled body,
            // as in the direct calls.
            string body = "{\"tbcountry\":\"CL\",\"CorreosCodigo\":2,\"mailMsg\":{\"HTMLText\":\"<b>web</b>\"}" + more + "}";
            HttpResponseMessage r = await http.PostAsync(web.Url(path), new StringContent(body, Encoding.UTF8, "application/json"));
            string answer = await r.Content.ReadAsStringAsync();
            Assert.True(r.IsSuccessStatusCode, answer);
            Assert.Contains("\"error\":\"\"", answer);
            SmtpSink.Mail m = sink.Single();
            Assert.Equal(new[] { "a@x.test" }, m.Rcpt);
            Assert.Equal("Aviso", m.Header("Subject"));
            Assert.Equal(html, m.Html);
         }
      }
   }

   // An SMTP server on loopback that keeps what it receives. AUTH LOGIN takes the password "secret".
   public sealed class SmtpSink : IDisposable
   {
      /// <summary>
      /// One transaction: From and Rcpt come from the envelope commands, and Data is the message
      /// text with dot-stuffing removed and every line ended by CRLF.
      /// </summary>
      public sealed class Mail
      {
         public string From;
         public List<string> Rcpt = new List<string>();
         public string Data;
         /// <summary>
         /// Takes the first line that starts with the header name and a colon. In multiline mode $
         /// matches before \n, so the trailing \r is captured and then trimmed. Folded continuation
         /// lines are not included, and a missing header yields an empty string.
         /// </summary>
         public string Header(string name) => Decode(Regex.Match(Data, "^" + name + ": (.*)$", RegexOptions.Multiline).Groups[1].Value.TrimEnd('\r'));
         /// <summary>
         /// Splits Data on --boundary, using the first boundary= value found, and drops the text
         /// before the first boundary. It yields each part as its headers and its base64-decoded
         /// body. The closing -- tail has no blank line and is skipped. Every other part must be
         /// base64, since Convert.FromBase64String accepts nothing else.
         /// </summary>
         IEnumerable<string[]> Parts()
         {
            string boundary = Regex.Match(Data, "boundary=\"([^\"]+)\"").Groups[1].Value;
            foreach (string part in Data.Split(new[] { "--" + boundary }, StringSplitOptions.None).Skip(1))
            {
               int blank = part.IndexOf("\r\n\r\n");
               if (blank > 0)
                  yield return new[] { part.Substring(0, blank), Encoding.UTF8.GetString(Convert.FromBase64String(part.Substring(blank + 4).Replace("\r\n", ""))) };
            }
         }
         /// <summary>
         /// Takes the first part whose headers name text/html; First throws when there is none.
         /// </summary>
         public string Html => Parts().First(p => p[0].Contains("text/html"))[1];
         /// <summary>
         /// Gives each attachment as filename=content, in message order.
         /// </summary>
         public string[] Files => Parts().Where(p => p[0].Contains("attachment")).Select(p => Regex.Match(p[0], "filename=\"([^\"]+)\"").Groups[1].Value + "=" + p[1]).ToArray();
         /// <summary>
         /// Decodes only encoded words in the exact form =?utf-8?B?...?=; the match is
         /// case-sensitive, and other forms stay as sent.
         /// </summary>
         static string Decode(string h) => Regex.Replace(h, @"=\?utf-8\?B\?([^?]*)\?=", m => Encoding.UTF8.GetString(Convert.FromBase64String(m.Groups[1].Value)));
      }

      /// <summary>
      /// Port 0 lets the system choose a free port. Port reads it back, which only works once the
      /// constructor has called Start.
      /// </summary>
      readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
      /// <summary>
      /// Written by session threads and read by tests; both sides lock on the list itself.
      /// </summary>
      public List<Mail> Received { get; } = new List<Mail>();
      public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

      public SmtpSink()
      {
         listener.Start();
         // A background thread does not keep the test process alive if a client never quits.
         new Thread(Serve) { IsBackground = true }.Start();
      }

      public Mail Single()
      {
         lock (Received)
            return Assert.Single(Received);
      }

      /// <summary>
      /// Each accepted client gets its own thread, so a client that holds a session open does not
      /// block the next connection, and an IOException ends only that session. Stop in Dispose
      /// makes the blocked AcceptTcpClient throw, and one of the catches then ends the loop.
      /// </summary>
      void Serve()
      {
         try
         {
            while (true)
            {
               TcpClient c = listener.AcceptTcpClient();
               new Thread(() => { try { using (c) Session(c.GetStream()); } catch (IOException) { } }) { IsBackground = true }.Start();
            }
         }
         catch (SocketException) { }
         catch (ObjectDisposedException) { }
         // Stopped before the thread first waited.
         catch (InvalidOperationException) { }
      }

      /// <summary>
      /// AutoFlush sends each reply as soon as it is written, and UTF8Encoding(false) keeps a
      /// byte-order mark from preceding the 220 greeting. A new Mail is started after each DATA, so
      /// one connection can deliver several messages.
      /// </summary>
      void Session(NetworkStream s)
      {
         StreamReader r = new StreamReader(s, Encoding.UTF8);
         StreamWriter w = new StreamWriter(s, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\r\n" };
         w.WriteLine("220 sink");
         Mail mail = new Mail();
         string line;
         while ((line = r.ReadLine()) != null)
         {
            // Commands are matched on their first word in upper case; HELO, RSET, NOOP and
            // STARTTLS all get 502.
            string verb = line.Split(' ')[0].ToUpperInvariant();
            if (verb == "EHLO")
               w.WriteLine("250-sink\r\n250 AUTH LOGIN");
            else if (line.ToUpperInvariant() == "AUTH LOGIN")
            {
               // The username reply is read and ignored; only the decoded password decides between
               // 235 and 535.
               w.WriteLine("334 VXNlcm5hbWU6");
               r.ReadLine();
               w.WriteLine("334 UGFzc3dvcmQ6");
               w.WriteLine(Encoding.UTF8.GetString(Convert.FromBase64String(r.ReadLine())) == "secret" ? "235 ok" : "535 authentication failed");
            }
            else if (verb == "MAIL")
            {
               mail.From = line.Substring(line.IndexOf('<') + 1).TrimEnd('>');
               w.WriteLine("250 ok");
            }
            else if (verb == "RCPT")
            {
               mail.Rcpt.Add(line.Substring(line.IndexOf('<') + 1).TrimEnd('>'));
               w.WriteLine("250 ok");
            }
            else if (verb == "DATA")
            {
               w.WriteLine("354 go on");
               StringBuilder data = new StringBuilder();
               // Reads up to the lone dot that ends the data and strips one leading dot from the
               // other lines, which undoes SMTP dot-stuffing.
               while ((line = r.ReadLine()) != ".")
                  data.Append(line.StartsWith(".") ? line.Substring(1) : line).Append("\r\n");
               mail.Data = data.ToString();
               // The mail is in Received before 250 is sent, so once the client's send returns, a
               // test can read it without waiting.
               lock (Received)
                  Received.Add(mail);
               mail = new Mail();
               w.WriteLine("250 queued");
            }
            else if (verb == "QUIT")
            {
               w.WriteLine("221 bye");
               return;
            }
            else
               w.WriteLine("502 unknown");
         }
      }

      /// <summary>
      /// This only stops accepting connections; sessions already running end when their clients
      /// close.
      /// </summary>
      public void Dispose()
      {
         listener.Stop();
      }
   }
}
