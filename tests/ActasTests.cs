/*
 * The tests run the actas batch programs and the shared procedures against a TempData database,
 * then check the rows, CSV files, mails and web requests these leave behind. Mail goes to an
 * SmtpSink, whose port is written into each ERPCorreos template the test inserts. Web services are
 * Python scripts started by StubServer on a free port, and each script logs what it receives to a
 * JSON-lines file that the test reads back. Rows of the sytavia and finanzas stores go into their
 * own SQLite files through Store. Every batch test launches pcreaseguridad first and ignores its
 * result, while procedure tests take their context from Ctx.
 */
using System;
using System.IO;
using System.Linq;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;
// The actas batch programs and the procedures of 027 they share, called as the programs
// call them (procedures through their classes, batch through the launcher).
namespace Tests
{
   public class ActasTests
   {
      /// <summary>
      /// Builds one context only to close the connection of its Default data store, then returns a
      /// second, fresh context for the procedure under test.
      /// </summary>
      static GxContext Ctx()
      {
         ((GeneXus.Data.GxDataStore)new GxContext().GetDataStore("Default")).Connection.Close();
         return new GxContext();
      }

      // Rows of another data store (sytavia, finanzas), the file created from its db/ schema first.
      internal static void Store(TempData t, string store, string sql)
      {
         // The store's file sits under the TempData folder in data/, named after the store. If the
         // file is not there yet, the schema in db/<store>.sql is put in front of the given SQL
         // and run in the same command. This is why the sql argument may hold several statements
         // joined by semicolons, as the first test passes.
         string db = Path.Combine(t.Dir, "data", store + ".db");
         bool create = !File.Exists(db);
         using (Mono.Data.Sqlite.SqliteConnection c = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + db))
         {
            c.Open();
            using (Mono.Data.Sqlite.SqliteCommand cmd = new Mono.Data.Sqlite.SqliteCommand((create ? File.ReadAllText(Path.Combine(Repo.Root, "db", store + ".sql")) : "") + sql, c))
               cmd.ExecuteNonQuery();
         }
      }

      static void Templates(TempData t, SmtpSink sink, params int[] codes)
      {
         foreach (int code in codes)
         {
            t.Exec($"insert into ERPCorreos (tbCountry, CorreosCodigo, CorreosServidor, CorreosPort, CorreosAutentificacion, CorreosSecurity, CorreosDeName, CorreosDeMail, CorreosEstado, CorreosAsunto, CorreosBody, CorreosPie) values ('CL', {code}, '127.0.0.1', {sink.Port}, 0, 0, 'Actas', 'actas@dealer.test', 0, 'Aviso {code}', '<p>', '</p>')");
            t.Exec($"insert into ERPCorreosPara values ('CL', {code}, 'tgt@dealer.test', 'TO')");
         }
      }

      /// <summary>
      /// A SQLite expression for the local time now, spliced into the inserts so that a source row
      /// counts as loaded today.
      /// </summary>
      const string Now = "strftime('%Y-%m-%d %H:%M:%S','now','localtime')";

      [Fact]
      public void ApactaentregaBuildsAnActaFromASourceRowWithItsInvoiceAndDispatch()
      {
         using (TempData t = new TempData())
         using (SmtpSink sink = new SmtpSink())
         {
            Repo.Launch("pcreaseguridad", out string output);
            Templates(t, sink, 14, 15);
            t.Exec("insert into TipoVenta (tbCountry, TVCodigo, TVDescripcion) values ('CL', 'PKW', 'Pasajeros')");
            // K1 has STAT E and both brands. K2 has STAT X, so it is not taken. VIN01 has two
            // dispatches, 4 on 2026-11-30 and 5 on 2026-12-01; the assertion below expects 5, the
            // later one.
            Store(t, "sytavia", "insert into TAGESTAB (FZGKOMM, FGNR, tbCountry, GARDAT, FechaUltimaActualizacion, FABFAB, VFABFAB, MODELL, FZAMJCOM, STAT, HDL, FAKNR, FAKTKZ, FZGART) values ('K1', 'VIN01', 'CL', '1753-01-01', " + Now + ", 'AU', 'VW', 'A3', '2026', 'E', '12', '', 'N', 'PKW'), ('K2', 'VIN02', 'CL', '1753-01-01', " + Now + ", 'AU', '', 'A4', '2026', 'X', '', '', 'N', 'PKW');"
               + "insert into Schedule values ('VIN01', 4, '2026-11-30', 'AG', 'CL'), ('VIN01', 5, '2026-12-01', 'AG2', 'CL')");
            Store(t, "finanzas", "insert into DTE values ('CL', 33, 4711, '2026-12-02', 'VIN01', '', '77')");
            // Exit code 0 is expected. The second argument is 1 here and 0 in the Ixvalio test,
            // and the two runs take different branches.
            Assert.Equal(0, Repo.Launch("apactaentrega CL 1", out output));
            // Only the STAT "E" row; the alternate brand wins and the two swap; invoice, last dispatch and sale type found.
            Assert.Equal("CL|I|VW|AU|77|4711|2026-12-02|5|2026-12-01|AG2|Pasajeros|M|0", t.Scalar("select group_concat(tbCountry||'|'||Acta_Estado||'|'||Acta_TGT_FABFAB||'|'||Acta_TGT_VFABFAB||'|'||Acta_CEDT_HDL||'|'||Acta_CEDT_NroFactura||'|'||Acta_CEDT_FchFactura||'|'||Acta_SCL_NroGuia||'|'||Acta_SCL_FechaGuia||'|'||Acta_SCL_Agendamiento||'|'||Acta_TVDescripcion||'|'||Acta_RC13_Tratamiento||'|'||Acta_Cupones_Reclamado) from ActaEntrega"));
            // Creating the acta logs one event, under user DOS with motive "Crea Acta".
            Assert.Equal("VIN01 DOS Crea Acta", t.Scalar("select group_concat(Acta_TGT_FGNR||' '||Acta_EventoUsuario||' '||Acta_EventoMotivo) from ActaEntregaEvento"));
            // With the source loaded today and its acta created, neither template 14 nor template
            // 15 sends a mail.
            Assert.Empty(sink.Received);
         }
      }

      [Fact]
      public void ApactaentregaMailsTheMissingLoadOrElseTheMissingActas()
      {
         using (TempData t = new TempData())
         using (SmtpSink sink = new SmtpSink())
         {
            Repo.Launch("pcreaseguridad", out string output);
            Templates(t, sink, 14, 15);
            // A source row of yesterday: no load today, mail 14 only.
            Store(t, "sytavia", "insert into TAGESTAB (FZGKOMM, FGNR, tbCountry, GARDAT, FechaUltimaActualizacion, STAT, FAKNR, FAKTKZ) values ('K1', 'VIN01', 'CL', '1753-01-01', datetime('now','localtime','-1 day'), 'E', '', 'J')");
            Assert.Equal(0, Repo.Launch("apactaentrega CL 1", out output));
            Assert.Equal("Aviso 14", sink.Single().Header("Subject"));
            Assert.Contains("No Hay TAGESTAB", sink.Single().Html);
            // FAKTKZ "J": state I with the marker invoice, though no invoice was found.
            Assert.Equal("I|999|9999-12-31", t.Scalar("select Acta_Estado||'|'||Acta_CEDT_NroFactura||'|'||Acta_CEDT_FchFactura from ActaEntrega"));
            // Loaded today, but its acta has a folio: it is neither refreshed nor created, mail 15.
            sink.Received.Clear();
            Store(t, "sytavia", "update TAGESTAB set FechaUltimaActualizacion = " + Now);
            t.Exec("update ActaEntrega set Acta_Folio = 8");
            Assert.Equal(0, Repo.Launch("apactaentrega CL 1", out output));
            Assert.Equal("Aviso 15", sink.Single().Header("Subject"));
         }
      }

      [Fact]
      public void ApactaentregaStampsIxvalioAndMailsEachBrandItsActasWithoutIt()
      {
         using (TempData t = new TempData())
         using (SmtpSink sink = new SmtpSink())
         {
            Repo.Launch("pcreaseguridad", out string output);
            Templates(t, sink, 3);
            // ParSTAT Z is the parameter that lets VIN05's source row, which has STAT Z, create an
            // acta.
            t.Exec("insert into ERPParametros (tbCountry, ParCodigo, ParSTAT) values ('CL', 1, 'Z')");
            t.Exec("insert into Marcas (MarcaCodigo, MarcaDescripcion) values ('AU', 'Audi'), ('VW', 'Volkswagen'), ('SK', 'Skoda')");
            t.Exec("insert into MarcasPais (tbCountry, MarcaCodigo, MarcaGtiaExtension) values ('CL', 'AU', 'pdf'), ('CL', 'VW', 'pdf'), ('CL', 'SK', '')");
            t.Exec("insert into MarcasCorreos (tbCountry, MarcaCodigo, MarcaCCorreo, MarcaCTipo, MarcaCTgt) values ('CL', 'AU', 'to@audi.test', 'TO', 'S'), ('CL', 'AU', 'cc@audi.test', 'CC', 'S'), ('CL', 'AU', 'no@audi.test', 'TO', 'N')");
            t.Exec("insert into ActaEntrega (Acta_TGT_FGNR, tbCountry, Acta_TGT_FABFAB, Acta_Estado) values ('VIN01', 'CL', 'AU', 'I'), ('VIN02', 'CL', 'AU', 'S'), ('VIN03', 'CL', 'VW', 'I'), ('VIN04', 'CL', 'AU', 'I'), ('VIN06', 'CL', 'SK', 'I')");
            // VIN01 delivered yesterday; VIN02's source is older than 14 days; VIN05 arrives with STAT Z (the parameter) and no acta.
            Store(t, "sytavia", "insert into TAGESTAB (FZGKOMM, FGNR, tbCountry, GARDAT, STAT) values ('K1', 'VIN01', 'CL', date('now','localtime','-1 day'), 'E'), ('K2', 'VIN02', 'CL', date('now','localtime','-20 day'), 'E'), ('K5', 'VIN05', 'CL', '1753-01-01', 'Z')");
            Assert.Equal(0, Repo.Launch("apactaentrega CL 0", out output));
            // The flag is set on the source row in the sytavia file, so it is read through the
            // Scalar helper below and not through TempData.
            Assert.Equal("S", Scalar(t, "sytavia", "select ACTAFLAG from TAGESTAB where FZGKOMM = 'K1'"));
            // Phase 1 created VIN05 (STAT Z, no invoice: S); phase 2 stamped VIN01 and, through its brand, VIN02.
            Assert.Equal("VIN01 T 1|VIN02 T 1|VIN03 I 0|VIN04 I 0|VIN05 S 0|VIN06 I 0", t.Scalar("select group_concat(Acta_TGT_FGNR||' '||Acta_Estado||' '||(Acta_Ixvalio is not null), '|') from (select * from ActaEntrega order by 1)"));
            // Only AU and VW have a warranty file; each is told its actas without Ixvalio; VW has no recipients of its own.
            Assert.Equal(2, sink.Received.Count);
            SmtpSink.Mail audi = sink.Received.Single(m => m.Rcpt.Contains("to@audi.test"));
            Assert.Equal(new[] { "cc@audi.test", "tgt@dealer.test", "to@audi.test" }, audi.Rcpt.OrderBy(r => r));
            // VIN04 still has no Ixvalio, so it is listed with its state. VIN01 was stamped in the
            // same run, so it is not.
            Assert.Contains("VIN04 [I]", audi.Html);
            Assert.DoesNotContain("VIN01", audi.Html);
            Assert.Equal(new[] { "tgt@dealer.test" }, sink.Received.Single(m => m != audi).Rcpt);
            // Four events in all carry one of the two motives, the stamp and the notice.
            Assert.Equal(4L, t.Scalar("select count(*) from ActaEntregaEvento where Acta_EventoMotivo in ('IxvaLio Acta', 'Avisa sin IxvaLio')"));
         }
      }

      /// <summary>
      /// Sets up report template 12 for the given country, with brands AU and VW that each have one
      /// report recipient (MarcaCReporte S). Audi also has one recipient that is not for reports.
      /// User U1 belongs to agent 100, local L1, where seller 7, Pedro, works. Three actas follow,
      /// traced in the two report tests.
      /// </summary>
      static void ReportData(TempData t, SmtpSink sink, string country)
      {
         Repo.Launch("pcreaseguridad", out string output);
         t.Exec($"insert into ERPCorreos (tbCountry, CorreosCodigo, CorreosServidor, CorreosPort, CorreosAutentificacion, CorreosSecurity, CorreosDeName, CorreosDeMail, CorreosEstado, CorreosAsunto, CorreosBody, CorreosPie) values ('{country}', 12, '127.0.0.1', {sink.Port}, 0, 0, 'Actas', 'actas@dealer.test', 0, 'Reporte', '', '')");
         t.Exec("insert into Marcas (MarcaCodigo, MarcaDescripcion, MarcaEstado, MarcaCortaDescripcion) values ('AU', 'Audi', 0, 'Audi'), ('VW', 'Volkswagen', 0, 'VW')");
         t.Exec($"insert into MarcasCorreos (tbCountry, MarcaCodigo, MarcaCCorreo, MarcaCTipo, MarcaCReporte) values ('{country}', 'AU', 'rep@audi.test', 'TO', 'S'), ('{country}', 'AU', 'otro@audi.test', 'TO', 'N'), ('{country}', 'VW', 'rep@vw.test', 'TO', 'S')");
         t.Exec($"insert into MobileUsuario (MUsrCod, MUsrName, tbCountry, CODIGOAGENTE, AgenteLocalId) values ('U1', 'Juan App', '{country}', 100, 'L1')");
         t.Exec($"insert into AGENTE (tbCountry, CODIGOAGENTE, RZAGENTE) values ('{country}', 100, 'Dealer SA')");
         t.Exec($"insert into AGENTELocales (tbCountry, CODIGOAGENTE, AgenteLocalId, AgenteDirDest) values ('{country}', 100, 'L1', 'Calle 1')");
         t.Exec($"insert into VendedoresVendedor (tbCountry, CODIGOAGENTE, AgenteLocalId, VendedorCodigo, VendedorNombre) values ('{country}', 100, 'L1', 7, 'Pedro')");
         // In the morning shift with a folio; in the afternoon; without folio.
         t.Exec($"insert into ActaEntrega (Acta_TGT_FGNR, tbCountry, Acta_Folio, Acta_Fecha, Acta_Hora, Acta_TGT_FABFAB, Acta_TGT_FZGKOMM, Acta_Usuario, Acta_RC13_Tratamiento, Acta_RC13_Vendedor, Acta_RC13_Nombres, Acta_AceptaLegal, Acta_KM) values ('VIN01', '{country}', 55, date('now','localtime'), '08:30:00', 'AU', 'K1', 'U1', 'W', 7, 'Ana', 1, 12), ('VIN02', '{country}', 56, date('now','localtime'), '12:00:00', 'AU', 'K2', 'U1', 'M', 7, 'Luis', 0, 0), ('VIN03', '{country}', 0, date('now','localtime'), '09:00:00', 'VW', 'K3', 'U1', 'M', 7, 'Eva', 0, 0)");
      }

      [Fact]
      public void ApgeneraactacsvWritesTheShiftsCsvAndMailsEachBrandItsRows()
      {
         using (TempData t = new TempData())
         using (SmtpSink sink = new SmtpSink())
         {
            ReportData(t, sink, "CO");
            // A later row whose user has no agent gets none of the row before's.
            t.Exec("insert into ActaEntrega (Acta_TGT_FGNR, tbCountry, Acta_Folio, Acta_Fecha, Acta_Hora, Acta_TGT_FABFAB, Acta_Usuario) values ('VIN04', 'CO', 57, date('now','localtime'), '09:30:00', 'XX', 'U9')");
            // The program is given the directory with a trailing slash.
            string dir = Path.Combine(t.Dir, "csv") + "/";
            // The arguments are country, directory and shift letter. Shift M leads to the file
            // name checked next.
            Assert.Equal(0, Repo.Launch("apgeneraactacsv CO " + dir + " M", out string output));
            string file = Path.Combine(dir, "Acta_" + DateTime.Today.ToString("yyyyMMdd") + "_110000.csv");
            string[] lines = File.ReadAllLines(file);
            // Five lines: a blank line, the header, two rows and a blank last line. VIN02 (12:00)
            // and VIN03 (folio 0) are not in the morning file, while the 09:30 VIN04 row is.
            Assert.Equal(new[] { "", "", "" }, new[] { lines[0], lines[4], lines.Length == 5 ? "" : "more" });
            Assert.StartsWith("\"Folio\";\"Fecha\";\"Hora\";\"Concesionario\"", lines[1]);
            // The folio and date are unquoted and the time is quoted. Dealer name and address come
            // through U1's agent and local, and treatment W comes out as "Señora".
            Assert.Equal("55;" + DateTime.Today.ToString("yyyy-MM-dd") + ";\"08:30:00\";\"Dealer SA\";\"Calle 1\";\"Señora\"", string.Join(";", lines[2].Split(';').Take(6)));
            Assert.Contains(";\"Pedro\";", lines[2]);
            // The row ends with Acta_KM 12 and, last, the mobile user's name.
            Assert.EndsWith(";12;\"\";\"\";\"\";0;\"\";;\"\";\"NO\";\"SI\";\"NO\";\"NO\";\"\";\"\";\"Juan App\"", lines[2]);
            // VIN04's user U9 has no agent, so dealer, address and treatment are empty.
            Assert.StartsWith("57;" + DateTime.Today.ToString("yyyy-MM-dd") + ";\"09:30:00\";\"\";\"\";\"\";", lines[3]);
            Assert.DoesNotMatch("Pedro|Juan App", lines[3]);
            // Only AU had rows: its report recipient gets them; VW gets no mail.
            SmtpSink.Mail m = sink.Single();
            Assert.Equal(new[] { "rep@audi.test" }, m.Rcpt);
            // The mail body groups rows under their brand, each as VIN;FZGKOMM;agent code.
            Assert.Contains("(AU)<br>VIN01;K1;100<br>", m.Html);
         }
      }

      [Fact]
      public void ApgeneraactacsvNamesTheFileAfterTheShiftAndWritesNoneForAnotherCountry()
      {
         using (TempData t = new TempData())
         using (SmtpSink sink = new SmtpSink())
         {
            ReportData(t, sink, "CL");
            string dir = Path.Combine(t.Dir, "csv") + "/";
            // Shift T for CL writes no CSV, so the directory is never made, yet the afternoon
            // VIN02 row is still mailed.
            Assert.Equal(0, Repo.Launch("apgeneraactacsv CL " + dir + " T", out string output));
            Assert.False(Directory.Exists(dir));
            Assert.Contains("VIN02;K2;100", sink.Single().Html);
            Assert.Equal(0, Repo.Launch("apgeneraactacsv CO " + dir + " D", out output));
            Assert.Equal(new[] { "Acta_" + DateTime.Today.ToString("yyyyMMdd") + "_TODO.csv" }, Directory.GetFiles(dir).Select(Path.GetFileName));
         }
      }

      // A stand-in server of stubs/ (python3 script PORT ARGS...) on a free loopback port.
      internal sealed class StubServer : IDisposable
      {
         /// <summary>
         /// Runs one Python script from stubs/ with its port and extra arguments, and kills it on
         /// Dispose.
         /// </summary>
         readonly System.Diagnostics.Process process;
         public int Port { get; }
         public StubServer(string script, params string[] args)
         {
            // Binding port 0 lets the system choose a free loopback port. The listener is stopped
            // at once so the script can bind that port.
            System.Net.Sockets.TcpListener free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            free.Start();
            Port = ((System.Net.IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            process = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("python3", Path.Combine(Repo.Root, "stubs", script) + " " + Port + " " + string.Join(" ", args)) { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the script prints its first line, so no test sends a request before the
            // server is up.
            process.StandardOutput.ReadLine();
         }
         public void Dispose()
         {
            // Kill throws InvalidOperationException if the process has already exited. That is
            // ignored, so Dispose still releases the process object.
            try { process.Kill(); process.WaitForExit(); } catch (InvalidOperationException) { }
            process.Dispose();
         }
      }

      [Fact]
      public void ApbucactasSendsTodaysActasToWsTmpDataAndGoesOnAfterARefusal()
      {
         using (TempData t = new TempData())
         {
            // The stub appends each record it accepts to this file, one JSON object per line.
            string records = Path.Combine(t.Dir, "buc.jsonl");
            using (StubServer buc = new StubServer("wstmpdata/wstmpdata.py", records))
            {
               Repo.Launch("pcreaseguridad", out string output);
               // Points the BUC host, base URL and port at the stub over plain HTTP.
               t.Exec($"insert into ERPParametros (tbCountry, ParCodigo, ParWSBUCHost, ParWSBUCBaseUrl, ParWSBUCPort, ParWSBUCSecure) values ('CL', 1, '127.0.0.1', '/buc20/', {buc.Port}, 0)");
               t.Exec("insert into AGENTELocales (tbCountry, CODIGOAGENTE, AgenteLocalId, AgenteDirDest) values ('CL', 100, '12', 'Av. Central 1')");
               t.Exec("insert into VendedoresVendedor (tbCountry, CODIGOAGENTE, AgenteLocalId, VendedorCodigo, VendedorNombre) values ('CL', 100, '12', 7, 'Pedro')");
               t.Exec("insert into Comuna (tbCountry, ComunaId, ComunaDescripcion, CiudadId, RegionId) values ('CL', '13101', 'Providencia', 'SANTIAGO', 'RM')");
               t.Exec("insert into TipoVenta (tbCountry, TVCodigo, TVDescripcion) values ('CL', 'PKW', 'Pasajeros')");
               // Newest first: 104 (in two days), 102 without VIN (tomorrow), 103 (today, no title: none of 102's carries over); 101 of yesterday is left out with opc 0.
               t.Exec("insert into ActaEntrega (Acta_TGT_FGNR, tbCountry, Acta_Folio, Acta_ServerFecha, Acta_Fecha, Acta_TGT_HDL, Acta_TGT_AGENT, Acta_RC13_Vendedor, Acta_RC13_ComunaId, Acta_TGT_FZGART, Acta_RC13_Nombres, Acta_RC13_Tratamiento) values "
                  + "('VIN101', 'CL', 101, date('now','localtime','-1 day'), date('now','localtime'), 12, '100', 7, '13101', 'PKW', 'Eva', 'M'), ('', 'CL', 102, date('now','localtime','+1 day'), date('now','localtime'), 12, '100', 7, '13101', 'PKW', 'Sin', 'W'), ('VIN103', 'CL', 103, date('now','localtime'), date('now','localtime'), 12, '100', 7, '13101', 'PKW', 'Ana', ''), ('VIN104', 'CL', 104, date('now','localtime','+2 day'), date('now','localtime'), 12, '100', 7, '13101', 'PKW', 'Eva', 'W')");
               // The argument 0 is the opc under which yesterday's 101 is left out.
               Assert.Equal(0, Repo.Launch("apbucactas 0", out output));
               // Output is checked line by line, with blank lines dropped. 102 is refused for its
               // empty VIN, and 103 is still sent after it.
               Assert.Equal(new[] { "Copio 104", "Error WS BUC Registro 102 sin VIN", "Copio 103" }, output.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0));
               string[] sent = File.ReadAllLines(records);
               // Pulls each named field from a logged JSON line with a regular expression and
               // trims it. A field that is absent gives an empty string, so a missing field reads
               // like an empty one.
               Func<string, string> fields = line => string.Join("|", new[] { "Tmpvin", "Tmpdatade", "Tmpgenero", "Tmpciudad", "Tmpregion", "Tmpvendedor", "Tmpventadescripcion", "Tmpevento" }.Select(k => System.Text.RegularExpressions.Regex.Match(line, "\"" + k + "\": \"([^\"]*)\"").Groups[1].Value.Trim()));
               // The address is sent in upper case and treatment W as SEÑORA. City and region come
               // from Comuna 13101, the seller from VendedoresVendedor, and the sale type from
               // TipoVenta.
               Assert.Equal("VIN104|AV. CENTRAL 1|SEÑORA|SANTIAGO|RM|Pedro|Pasajeros|ACTA DE ENTREGA", fields(sent[0]));
               Assert.Equal("VIN103|AV. CENTRAL 1||SANTIAGO|RM|Pedro|Pasajeros|ACTA DE ENTREGA", fields(sent[1]));
               // Only the two accepted records reach the stub; the refused 102 and the excluded
               // 101 are not logged.
               Assert.Equal(2, sent.Length);
            }
         }
      }

      [Fact]
      public void PcaradvisorunoSendsADetailToCarAdvisorAndStoresTheAnswer()
      {
         using (TempData t = new TempData())
         {
            string log = Path.Combine(t.Dir, "car.jsonl");
            using (StubServer car = new StubServer("caradvisor/caradvisor.py", log))
            {
               GxContext ctx = Ctx();
               // CL is set up with a user and password and an empty token, CO with a token only,
               // and each has its own base URL and execute path.
               t.Exec($"insert into ERPParametrosCAR (tbCountry, ParCodigo, ParWSCarID, ParWSCarAdHost, ParWSCarAdBaseUrl, ParWSCarExecute, ParWSCarAdSecure, ParWSCarAdUser, ParWSCarAdPassword, ParWSCarAdToken) values ('CL', 1, 1, '127.0.0.1:{car.Port}', '/car/', 'deliveries', 0, 'dealer', 'secret', ''), ('CO', 1, 1, '127.0.0.1:{car.Port}', '/co/', 'upload', 0, '', '', 'TK')");
               t.Exec("insert into CargaCarAdvisor (tbCountry, CarFolio, CarEstado) values ('CL', 7, 0), ('CO', 9, 0)");
               t.Exec("insert into CargaCarAdvisorDetalle (tbCountry, CarFolio, CarDet_vin, CarDet_Estado, CarDet_customerEventId, CarDet_brand, CarDet_firstName, CarDet_phone) values ('CL', 7, 'VIN1', 1, 'E1', 'V', 'Ana', '5551'), ('CO', 9, 'VIN9', 1, 'E9', 'S', 'Luis', '5559')");
               new pcaradvisoruno(ctx).execute("CL", 7, "VIN1", "ADM", "WEB", out string msg);
               Assert.Equal("Enviado Satisfactoriamente", msg);
               // Sent again, the id keeps its one "CL".
               new pcaradvisoruno(ctx).execute("CL", 7, "VIN1", "ADM", "WEB", out msg);
               // After two sends, E1 has become CLE1 and not CLCLE1, and the detail's state has
               // gone from 1 to 0.
               Assert.Equal("0|CLE1", t.Scalar("select CarDet_Estado||'|'||CarDet_customerEventId from CargaCarAdvisorDetalle where CarDet_vin = 'VIN1'"));
               // Both the stub's answer and the payload that was sent are stored on the detail
               // row.
               Assert.Contains("\"status\":\"OK\"", (string)t.Scalar("select CarDet_Respuesta from CargaCarAdvisorDetalle where CarDet_vin = 'VIN1'"));
               Assert.Contains("\"Firstname\":\"Ana", (string)t.Scalar("select CarDet_Envio from CargaCarAdvisorDetalle where CarDet_vin = 'VIN1'"));
               // CO posts the flat record with the token.
               new pcaradvisoruno(ctx).execute("CO", 9, "VIN9", "ADM", "WEB", out msg);
               // CO's success message differs from CL's by one word.
               Assert.Equal("Envio Satisfactoriamente", msg);
               string[] requests = File.ReadAllLines(log);
               // The log holds CL's two sends first, so requests[0] is CL with basic
               // authentication and requests[2] is CO with its token.
               Assert.Contains("\"path\": \"/car/deliveries\", \"token\": \"\", \"basic\": true", requests[0]);
               Assert.Contains("\"path\": \"/co/upload\", \"token\": \"TK\"", requests[2]);
               Assert.Equal("0", t.Scalar("select CarDet_Estado from CargaCarAdvisorDetalle where CarDet_vin = 'VIN9'").ToString());
            }
         }
      }

      [Fact]
      public void PcaradvisorinfoAu1FilesEachBrandsNewDeliveriesUnderAFolioAndSendsThem()
      {
         using (TempData t = new TempData())
         {
            string log = Path.Combine(t.Dir, "car.jsonl");
            using (StubServer car = new StubServer("caradvisor/caradvisor.py", log))
            {
               GxContext ctx = Ctx();
               // ParWSCarAdDias and MarcasCarAdvisor_Dias are both 10. The acta brand VW maps to V
               // through MarcasCarAdvisor_Homologa.
               t.Exec($"insert into ERPParametrosCAR (tbCountry, ParCodigo, ParWSCarID, ParWSCarAdHost, ParWSCarAdBaseUrl, ParWSCarExecute, ParWSCarAdSecure, ParWSCarAdUser, ParWSCarAdPassword, ParWSCarAdDias) values ('CL', 1, 1, '127.0.0.1:{car.Port}', '/car/', 'deliveries', 0, 'dealer', 'secret', 10)");
               t.Exec("insert into MarcasCarAdvisor (tbCountry, MarcasCarAdvisor_id, MarcasCarAdvisor_reporte, MarcasCarAdvisor_Dias, MarcasCarAdvisor_Homologa) values ('CL', 'VW', 'VW', 10, 'V')");
               t.Exec("insert into TipoVenta (tbCountry, TVCodigo, TVDescripcion) values ('CL', 'PKW', 'Pasajeros')");
               t.Exec("insert into ActaEntrega (Acta_TGT_FGNR, tbCountry, Acta_Folio, Acta_TGT_FABFAB, Acta_ServerFecha, Acta_Fecha, Acta_Cupones_Reclamado, Acta_AceptaNotificaciones, Acta_TGT_FZGART, Acta_RC13_Nombres, Acta_RC13_Apellidos, Acta_RC13_IdCliente, Acta_TGT_HDL, Acta_TGT_AGENT) values "
                  + "('VIN01', 'CL', 11, 'VW', date('now','localtime'), date('now','localtime'), 0, 1, 'PKW', 'José', 'Pérez', '1-9', 100, '12'), ('VIN02', 'CL', 12, 'VW', date('now','localtime'), date('now','localtime'), 0, 0, 'PKW', 'Sin', 'Permiso', '2-7', 100, '12')");
               string usr = "ADM"; long folio = 0;
               // A folio of 0 goes in and the new folio number comes back through the ref
               // argument.
               new pcaradvisorinfo(ctx).execute("CL", ref usr, ref folio, 0, "AU1", "", out string msg);
               Assert.Equal(1L, folio);
               Assert.Equal("CL|1|ADM", t.Scalar("select tbCountry||'|'||CarFolio||'|'||UsrCod from CargaCarAdvisor"));
               // Only VIN01 is filed; VIN02 has Acta_AceptaNotificaciones 0.
               Assert.Equal("VIN01 0", t.Scalar("select group_concat(CarDet_vin||' '||CarDet_Estado) from CargaCarAdvisorDetalle"));
               Assert.Contains("\"status\":\"OK\"", (string)t.Scalar("select CarDet_Respuesta from CargaCarAdvisorDetalle"));
               // The stub log holds "Jose" where the acta has "José".
               Assert.Contains("Jose", File.ReadAllText(log));
               // Filing marks VIN01's Acta_Cupones_Reclamado as 1, while VIN02 keeps 0.
               Assert.Equal("1 0", t.Scalar("select group_concat(Acta_Cupones_Reclamado, ' ') from (select * from ActaEntrega order by 1)"));
               // MA1 sends the folio's lines not sent well again.
               t.Exec("update CargaCarAdvisorDetalle set CarDet_Estado = 2, CarDet_Respuesta = ''");
               new pcaradvisorinfo(ctx).execute("CL", ref usr, ref folio, 0, "MA1", "", out msg);
               // The detail that was forced to state 2 is sent again and returns to 0.
               Assert.Equal("0", t.Scalar("select CarDet_Estado from CargaCarAdvisorDetalle").ToString());
               // The folio is rated 2 and stamped with today's send date.
               Assert.Equal("2|" + DateTime.Today.ToString("yyyy-MM-dd"), t.Scalar("select CarEstado||'|'||CarFechaSend from CargaCarAdvisor"));
               // One request per run: one from AU1 and one from MA1.
               Assert.Equal(2, File.ReadAllLines(log).Length);
            }
         }
      }

      /// <summary>
      /// Opens the store's file under data/ and returns the first column of the first row of the
      /// query.
      /// </summary>
      static object Scalar(TempData t, string store, string sql)
      {
         using (Mono.Data.Sqlite.SqliteConnection c = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + Path.Combine(t.Dir, "data", store + ".db")))
         {
            c.Open();
            using (Mono.Data.Sqlite.SqliteCommand cmd = new Mono.Data.Sqlite.SqliteCommand(sql, c))
               return cmd.ExecuteScalar();
         }
      }

      [Fact]
      public void PcreafolioOpensARangeThenHandsOutTheNextNumber()
      {
         using (TempData t = new TempData())
         {
            GxContext ctx = Ctx();
            new pcreafolio(ctx).execute("CL", "CAR", out long first);
            new pcreafolio(ctx).execute("CL", "CAR", out long second);
            new pcreafolio(ctx).execute("CL", "XAR", out long x);
            // CAR starts at 1 and counts up, while XAR starts at 9000.
            Assert.Equal(new long[] { 1, 2, 9000 }, new[] { first, second, x });
            // Ordered by FolioTipo, CAR's range is 0 to 9999999 with 2 used, and XAR's is 9000 to
            // 9999 with 9000 used.
            Assert.Equal("0-9999999-2|9000-9999-9000", t.Scalar("select group_concat(FolioInicial||'-'||FolioFinal||'-'||FolioUsado, '|') from (select * from FoliosDocumentos order by FolioTipo)"));
         }
      }

      [Fact]
      public void PcaradvisorestadoStampsTheSendThenRatesTheFolioByItsDetail()
      {
         using (TempData t = new TempData())
         {
            GxContext ctx = Ctx();
            t.Exec("insert into CargaCarAdvisor (tbCountry, CarFolio, CarEstado) values ('CL', 7, 0), ('CL', 8, 0)");
            t.Exec("insert into CargaCarAdvisorDetalle (tbCountry, CarFolio, CarDet_vin, CarDet_Estado, CarDet_customerEventId) values ('CL', 7, 'VIN1', 2, 'E1'), ('CL', 7, 'VIN2', 1, 'CLE2'), ('CL', 8, 'VIN3', 0, 'E3')");
            // Folio 7 holds VIN1 in state 2 with id E1 and VIN2 in state 1 with id CLE2.
            new pcaradvisorestado(ctx).execute("CL", "ADM", 7, 1, "WEB", out string msg);
            Assert.Equal("1|" + DateTime.Today.ToString("yyyy-MM-dd"), t.Scalar("select CarEstado||'|'||CarFechaSend from CargaCarAdvisor where CarFolio = 7"));
            // Both details go to 0. E1 gains the CL prefix, and CLE2, which already has it, stays
            // as it is.
            Assert.Equal("VIN1 0 CLE1|VIN2 0 CLE2", t.Scalar("select group_concat(CarDet_vin||' '||CarDet_Estado||' '||CarDet_customerEventId, '|') from (select * from CargaCarAdvisorDetalle where CarFolio = 7 order by 1)"));
            Assert.Equal(2L, t.Scalar("select count(*) from ActaEntregaEvento where Acta_EventoMotivo = 'Envia CarAdvisor'"));
            // A detail that failed afterwards: 1; all well: 2, "Envio OK".
            t.Exec("update CargaCarAdvisorDetalle set CarDet_Estado = 2 where CarDet_vin = 'VIN2'");
            new pcaradvisorestado(ctx).execute("CL", "ADM", 7, 3, "WEB", out msg);
            // Folio 8's only detail, VIN3, is already 0, so it is rated well, while folio 7 now
            // holds a detail in state 2.
            new pcaradvisorestado(ctx).execute("CL", "ADM", 8, 3, "WEB", out string ok);
            Assert.Equal("Envio con Errores revisar detalle|Envio OK", msg + "|" + ok);
            Assert.Equal("1 2", t.Scalar("select group_concat(CarEstado, ' ') from (select * from CargaCarAdvisor order by CarFolio)"));
         }
      }

      [Fact]
      public void PavisocorreosactaSendsTheTemplateWithTheSessionsValuesAndPrefix()
      {
         using (TempData t = new TempData())
         using (SmtpSink sink = new SmtpSink())
         {
            GxContext ctx = Ctx();
            t.Exec($"insert into ERPCorreos (tbCountry, CorreosCodigo, CorreosServidor, CorreosPort, CorreosAutentificacion, CorreosSecurity, CorreosDeName, CorreosDeMail, CorreosEstado, CorreosAsunto, CorreosBody, CorreosPie) values ('CL', 5, '127.0.0.1', {sink.Port}, 0, 0, 'Actas', 'actas@dealer.test', 0, 'Acta #FOLIO#', '<p>Hola #NOMBRE#, VIN #VIN#</p>', '<i>#DEALER#</i>')");
            t.Exec("insert into ERPCorreosPara values ('CL', 5, 'a@x.test', 'TO'), ('CL', 5, 'b@x.test', 'BCC')");
            // The session values replace the placeholders of the same name in subject, body and
            // footer. #PREFIJO# goes in front of the subject, joined by a hyphen.
            ctx.GetSession().Set("#PREFIJO#", "URGENTE");
            ctx.GetSession().Set("#FOLIO#", "55");
            ctx.GetSession().Set("#NOMBRE#", "Ana");
            ctx.GetSession().Set("#VIN#", "VIN01");
            ctx.GetSession().Set("#DEALER#", "Dealer SA");
            string error = "", msgE = "";
            GeneXus.Mail.GXMailMessage msg = new GeneXus.Mail.GXMailMessage();
            new pavisocorreosacta(ctx).execute("CL", 5, ref msg, ref error, ref msgE);
            // The two ref strings come back concatenated as N: the first is N and the second is
            // empty.
            Assert.Equal("N", error + msgE);
            SmtpSink.Mail m = sink.Single();
            Assert.Equal("URGENTE-Acta 55", m.Header("Subject"));
            // BCC recipients are in the envelope alongside TO recipients.
            Assert.Equal(new[] { "a@x.test", "b@x.test" }, m.Rcpt);
            Assert.Contains("<p>Hola Ana, VIN VIN01</p>", m.Html);
            Assert.Contains("<i>Dealer SA</i>", m.Html);
         }
      }

      [Fact]
      public void PcreaeventoNumbersEventsOfTheSameSecond()
      {
         using (TempData t = new TempData())
         {
            GxContext ctx = Ctx();
            // All three calls log events for VIN1 within the same second, under two different
            // users.
            new pcreaevento(ctx).execute("VIN1", "UNO", "Crea Acta");
            new pcreaevento(ctx).execute("VIN1", "UNO", "Otra");
            new pcreaevento(ctx).execute("VIN1", "DOS", "Tercera");
            // Events in the same second take lines 1, 2, 3, whoever logs them (the key would refuse a second line 1).
            Assert.Equal("Crea Acta|Otra|Tercera", t.Scalar("select group_concat(Acta_EventoMotivo, '|') from (select * from ActaEntregaEvento where Acta_TGT_FGNR = 'VIN1' order by Acta_EventoHora, Acta_EventoLinea)"));
         }
      }
   }
}
