/*
 * Tests the mail side of the program: a REST call that answers with a user's address, the mailbox
 * reader run as a program against a local Python POP3 server, the GXPOP3Session class used
 * directly, and data-store statements checked on the SQLite schema. Mailbox starts the server on a
 * free port, runs pcreaseguridad and stores the code-7 ERPCorreos row pointing at that port and at
 * an inbox folder. Eml writes .eml files into the folder the server serves. Messages the server
 * deletes end up in a "deleted" subfolder, which the tests read to see what was removed.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using Mono.Data.Sqlite;
using Xunit;
// Mail in: the user's address over REST (057), the mailbox reader 024 against the POP3
// stand-in, and the statements of the data-store helpers of 042 and 070.
namespace Tests
{
   public class MailInTests
   {
      [Fact]
      public void ConsultaMailGivesTheUsersAddressOfTheFirstCountry()
      {
         using (TempData t = new TempData())
         {
            // pcreaseguridad must exit with 0 before the user rows are used.
            Assert.Equal(0, Repo.Launch("pcreaseguridad", out string output));
            t.Exec("insert into ERPUsuario (tbCountry, UsrCod, UsrEMail) values ('ZZ', 'CHILE', 'zz@dealer.test')");
            using (WebHost web = new WebHost())
            using (HttpClient http = new HttpClient())
            {
               // Blocks on Result and returns the response body as text.
               Func<string, string> post = body => http.PostAsync(web.Url("rest/pconsultamail"), new StringContent(body, Encoding.UTF8, "application/json")).Result.Content.ReadAsStringAsync().Result;
               // The ZZ row's address is not what comes back.
               Assert.Equal("{\"Plataforma\":3,\"UsrCod\":\"CHILE\",\"UsrEMAil\":\"admin@dealer.example\"}", post("{\"Plataforma\":3,\"UsrCod\":\"CHILE\",\"UsrEMAil\":\"\"}"));
               // An unknown user gets Plataforma echoed and the posted address replaced by an
               // empty one.
               Assert.Equal("{\"Plataforma\":1,\"UsrCod\":\"NADIE\",\"UsrEMAil\":\"\"}", post("{\"Plataforma\":1,\"UsrCod\":\"NADIE\",\"UsrEMAil\":\"old@x.test\"}"));
            }
         }
      }

      // Every statement of a helper compiles on the schema (EXPLAIN prepares it without running it).
      [Theory]
      [InlineData(typeof(imageskpi__default), 12)]
      [InlineData(typeof(stats__default), 21)]
      public void HelperStatementsPrepareOnTheSchema(Type helper, int count)
      {
         using (TempData t = new TempData())
         {
            ((GxDataStore)new GxContext().GetDataStore("Default")).Connection.Close();
            // The cursor count of each helper is pinned by the InlineData value.
            ICursor[] cursors = ((IDataStoreHelper)Activator.CreateInstance(helper)).getCursors();
            Assert.Equal(count, cursors.Length);
            using (SqliteConnection c = new SqliteConnection("Data Source=" + t.Db))
            {
               c.Open();
               foreach (ICursor cursor in cursors)
                  using (SqliteCommand cmd = new SqliteCommand("EXPLAIN " + SqlRewriter.Rewrite(cursor.Def.Stmt), c))
                  {
                     // Each named parameter is bound to NULL once, skipping names already added. A
                     // null ParmBinds counts as none.
                     foreach (GeneXus.ParDef p in cursor.Def.ParmBinds ?? new object[0])
                        if (!cmd.Parameters.Contains(p.Name))
                           cmd.Parameters.Add(new SqliteParameter(p.Name, DBNull.Value));
                     // A statement that does not compile on the schema throws here and fails the
                     // test.
                     cmd.ExecuteNonQuery();
                  }
            }
         }
      }

      // The POP3 stand-in for user recepcion / clave on a free loopback port that 024 can hold: it keeps
      // the port in a short, so the port is taken below 32768.
      sealed class Pop3 : IDisposable
      {
         readonly System.Diagnostics.Process process;
         public int Port { get; }
         public Pop3(string mbox)
         {
            // Random.Next excludes its upper bound, so ports run from 20000 to 31999. A port is
            // kept if a listener can start and stop on it, and the loop retries on SocketException
            // without limit.
            for (Random r = new Random(); ; )
               try
               {
                  System.Net.Sockets.TcpListener free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, Port = r.Next(20000, 32000));
                  free.Start();
                  free.Stop();
                  break;
               }
               catch (System.Net.Sockets.SocketException) { }
            // The script gets the port, the user, the password and the folder of .eml files as
            // arguments.
            process = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("python3", Path.Combine(Repo.Root, "stubs", "pop3", "pop3.py") + " " + Port + " recepcion clave " + mbox) { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the server prints its first line, so tests connect only after that.
            process.StandardOutput.ReadLine();
         }
         public void Dispose()
         {
            // Kill throws InvalidOperationException when the process has already exited, and that
            // case is ignored.
            try { process.Kill(); process.WaitForExit(); } catch (InvalidOperationException) { }
            process.Dispose();
         }
      }

      const string VinNew = "WVWZZZ1JZXW000001", VinFolio = "WVWZZZ1JZXW000002";

      // A message as a mail server keeps it: HTML body and, when named, one attachment.
      static void Eml(string dir, string file, string subject, string attachment)
      {
         // A multipart message uses boundary "b". Its attachment is the base64 of "%PDF " followed
         // by the file name, which the tests check after decoding.
         string head = "From: Dealer <dealer@dealer.test>\r\nSubject: " + subject + "\r\nDate: Tue, 01 Dec 2026 10:00:00 +0000\r\nMIME-Version: 1.0\r\n";
         File.WriteAllText(Path.Combine(dir, file), attachment == null ? head + "Content-Type: text/html\r\n\r\n<p>" + subject + "</p>\r\n"
            : head + "Content-Type: multipart/mixed; boundary=\"b\"\r\n\r\n--b\r\nContent-Type: text/html\r\n\r\n<p>" + subject + "</p>\r\n--b\r\n"
              + "Content-Type: application/pdf; name=\"" + attachment + "\"\r\nContent-Disposition: attachment; filename=\"" + attachment + "\"\r\n"
              + "Content-Transfer-Encoding: base64\r\n\r\n" + Convert.ToBase64String(Encoding.ASCII.GetBytes("%PDF " + attachment)) + "\r\n--b--\r\n");
      }

      // The mailbox of the code-7 row (POP3 stand-in, user recepcion / clave), its files kept in t.Dir/in.
      static Pop3 Mailbox(TempData t, string password, out string mbox, out string inbox)
      {
         mbox = Path.Combine(t.Dir, "mbox");
         inbox = Path.Combine(t.Dir, "in");
         Directory.CreateDirectory(mbox);
         Directory.CreateDirectory(inbox);
         // The server is started before the ERPCorreos row is written, since the row stores the
         // server's port.
         Pop3 pop3 = new Pop3(mbox);
         Assert.Equal(0, Repo.Launch("pcreaseguridad", out string output));
         // The password given here ends up in the row, so passing anything but "clave" makes the
         // reader's login fail.
         t.Exec($"insert into ERPCorreos (tbCountry, CorreosCodigo, CorreosServidor, CorreosPort, CorreosUser, CorreosPassword, CorreosPath) values ('CL', 7, '127.0.0.1', {pop3.Port}, 'recepcion', '{password}', '{inbox}')");
         return pop3;
      }

      [Fact]
      public void RecibeCorreoKeepsNewActasAndDeletesTheRest()
      {
         using (TempData t = new TempData())
         using (Pop3 pop3 = Mailbox(t, "clave", out string mbox, out string inbox))
         using (ActasTests.StubServer ws = new ActasTests.StubServer("wsvalrero/wsvalrero.py", Path.Combine(t.Dir, "ws.jsonl")))
         {
            // The stale file must be gone afterwards, since the inbox is expected to hold only the
            // two PDFs.
            File.WriteAllText(Path.Combine(inbox, "viejo.txt"), "stale");
            Eml(mbox, "1.eml", "Acta nueva", "DTC_" + VinNew + ".pdf");
            Eml(mbox, "2.eml", "Acta con folio", "DTC_" + VinFolio + ".pdf");
            Eml(mbox, "3.eml", "Hola", null);
            // The code-3 parameters point the web service at the local StubServer.
            t.Exec($"insert into ERPParametros (tbCountry, ParCodigo, ParWSBUCHost, ParWSBUCBaseUrl, ParWSBUCPort, ParWSBUCSecure) values ('CL', 3, '127.0.0.1', '/ws/', {ws.Port}, 0)");
            // VinFolio already has a row with folio 1 and state AC.
            t.Exec($"insert into CorreoValreRo (tbCountry, CorreoVIN, CorreoFolioActa, CorreoEstado) values ('CL', '{VinFolio}', 1, 'AC')");
            Assert.Equal(0, Repo.Launch("aprecibecorreo CL", out string output));
            Assert.Equal(new[] { "DTC_" + VinNew + ".pdf", "DTC_" + VinFolio + ".pdf" }, Directory.GetFiles(inbox).Select(Path.GetFileName).OrderBy(f => f));
            // Only the new VIN's message stays in the mailbox. The folio message and the message
            // without an attachment are deleted.
            Assert.Equal(new[] { "1.eml" }, Directory.GetFiles(mbox).Select(Path.GetFileName));
            Assert.Equal(new[] { "2.eml", "3.eml" }, Directory.GetFiles(Path.Combine(mbox, "deleted")).Select(Path.GetFileName).OrderBy(f => f));
            // Rows sort by VIN descending, so ...002 comes first. That row changes from AC to EL,
            // keeps folio 1 and has no mail columns, which coalesce turns into "". The new VIN is
            // stored with state IN, folio 0 and the sender, subject, body, file name and base64.
            Assert.Equal($"{VinFolio}|EL|1;{VinNew}|IN|0|dealer@dealer.test|Acta nueva|<p>Acta nueva</p>|DTC_{VinNew}.pdf|" + Convert.ToBase64String(Encoding.ASCII.GetBytes("%PDF DTC_" + VinNew + ".pdf")),
               t.Scalar("select group_concat(r, ';') from (select CorreoVIN||'|'||CorreoEstado||'|'||CorreoFolioActa||coalesce('|'||CorreoDe||'|'||CorreoAsunto||'|'||CorreoCuerpo||'|'||CorreoArchivo||'|'||CorreoArchivo64, '') r from CorreoValreRo order by CorreoVIN desc)"));
         }
      }

      [Fact]
      public void RecibeCorreoMailsTheLogOfARefusedLogin()
      {
         using (TempData t = new TempData())
         using (SmtpSink sink = new SmtpSink())
         using (Pop3 pop3 = Mailbox(t, "otra", out string mbox, out string inbox))
         {
            Eml(mbox, "1.eml", "Acta nueva", "DTC_" + VinNew + ".pdf");
            // The code-8 row is the outgoing account, pointing at the SmtpSink port, and
            // ERPCorreosPara gives it one TO recipient.
            t.Exec($"insert into ERPCorreos (tbCountry, CorreosCodigo, CorreosServidor, CorreosPort, CorreosAutentificacion, CorreosSecurity, CorreosDeName, CorreosDeMail, CorreosEstado, CorreosAsunto, CorreosBody, CorreosPie) values ('CL', 8, '127.0.0.1', {sink.Port}, 0, 0, 'Recepcion', 'recepcion@dealer.test', 0, 'Log', '<p>log</p>', '')");
            t.Exec("insert into ERPCorreosPara values ('CL', 8, 'soporte@dealer.test', 'TO')");
            Assert.Equal(0, Repo.Launch("aprecibecorreo", out string output));
            // The mail body is the row's body followed by <Br> and the login error. The pattern
            // allows one or more spaces before 5.00.
            Assert.Matches(@"^<p>log</p><Br>\(POP3 1\) Mail Login Error: +5\.00  Server answered: -ERR authentication failed", sink.Single().Html);
            // After the refused login no message is deleted and no CorreoValreRo row is written.
            Assert.Equal(new[] { "1.eml" }, Directory.GetFiles(mbox).Select(Path.GetFileName));
            Assert.Equal(0L, t.Scalar("select count(*) from CorreoValreRo"));
         }
      }

      // The POP3 session against the stand-in: a refused password, the attachments of a message in
      // AttachDir, the next message's id, and a deletion that takes effect only at the end of the session.
      [Fact]
      public void Pop3SessionReceivesAndDeletesAtLogout()
      {
         using (TempData t = new TempData())
         using (Pop3 pop3 = Mailbox(t, "clave", out string mbox, out string inbox))
         {
            Eml(mbox, "a.eml", "Uno", "DTC_" + VinNew + ".pdf");
            Eml(mbox, "b.eml", "Dos", null);
            GeneXus.Mail.GXPOP3Session s = new GeneXus.Mail.GXPOP3Session { Host = "127.0.0.1", Port = pop3.Port, UserName = "recepcion", Password = "mala" };
            s.Login();
            // The wrong password is tried first, and the same session is then reused with the
            // right one.
            Assert.Equal(GeneXus.Mail.GXMailSession.AuthenticationFailed, s.ErrCode);
            s.Password = "clave";
            s.AttachDir = inbox;
            s.Login();
            Assert.Equal(2, s.Count);
            GeneXus.Mail.GXMailMessage m = new GeneXus.Mail.GXMailMessage();
            // Receive returns 0 and writes the attachment into AttachDir.
            Assert.Equal(0, s.Receive(m));
            // DateSent is compared in UTC because the header's offset is +0000.
            Assert.Equal("dealer@dealer.test|Uno|2026-12-01 10:00|DTC_" + VinNew + ".pdf", m.From.Address + "|" + m.Subject + "|" + m.DateSent.ToUniversalTime().ToString("yyyy-MM-dd HH:mm") + "|" + m.Attachments[0]);
            Assert.Equal("%PDF DTC_" + VinNew + ".pdf", File.ReadAllText(Path.Combine(inbox, "DTC_" + VinNew + ".pdf")));
            string uid = "";
            s.GetNextUID(ref uid);
            // The server answers with the message's file name as its id.
            Assert.Equal("b.eml", uid);
            s.Delete();
            // Delete only marks the message, so its file stays until Logout moves it into
            // "deleted".
            Assert.True(File.Exists(Path.Combine(mbox, "a.eml")));
            Assert.Equal(0, s.Logout());
            Assert.True(File.Exists(Path.Combine(mbox, "deleted", "a.eml")));
            Assert.True(File.Exists(Path.Combine(mbox, "b.eml")));
         }
      }

      // 024's cursors, written with ? markers, read the code-7 row and the VIN's mail row.
      [Fact]
      public void RecibeCorreoCursorsReadTheirRows()
      {
         using (TempData t = new TempData())
         {
            ((GxDataStore)new GxContext().GetDataStore("Default")).Connection.Close();
            t.Exec("insert into ERPCorreos (tbCountry, CorreosCodigo, CorreosServidor, CorreosPort, CorreosUser, CorreosPassword, CorreosPath) values ('CL', 7, 'pop.test', 995, 'u', 'p', '/in'), ('CL', 8, 'x', 1, 'x', 'x', 'x')");
            t.Exec($"insert into CorreoValreRo (tbCountry, CorreoVIN, CorreoFolioActa, CorreoEstado) values ('CL', '{VinFolio}', 1, 'AC'), ('CO', '{VinFolio}', 2, 'IN')");
            // Each element is a one-slot buffer the cursor fills in column order. Host, user,
            // password, port and path are read from positions 2, 4, 6, 8 and 10.
            object[] conf = { new short[1], new string[1], new string[1], new bool[1], new string[1], new bool[1], new string[1], new bool[1], new int[1], new bool[1], new string[1], new bool[1] };
            object[] mail = { new int[1], new bool[1], new string[1], new string[1], new string[1], new bool[1] };
            // The buffer sets are given in cursor order: conf for cursor 0 and mail for cursor 1.
            DataStoreProvider p = new DataStoreProvider(new GxContext(), new aprecibecorreo__default(), new[] { conf, mail });
            p.execute(0, new object[] { "CL", (short)7 });
            // The string buffers come back padded, hence the Trim calls.
            Assert.Equal("pop.test|u|p|995|/in", ((string[])conf[2])[0].Trim() + "|" + ((string[])conf[4])[0].Trim() + "|" + ((string[])conf[6])[0].Trim() + "|" + ((int[])conf[8])[0] + "|" + ((string[])conf[10])[0].Trim());
            p.execute(1, new object[] { "CL", VinFolio });
            // The CL row is read, with folio 1 and state AC, and not the CO row that has the same
            // VIN.
            Assert.Equal("1|AC", ((int[])mail[0])[0] + "|" + ((string[])mail[4])[0]);
            p.execute(1, new object[] { "CL", VinNew });
            // A VIN with no row leaves cursor 1 with status 101.
            Assert.Equal(101, p.getStatus(1));
         }
      }
   }
}
