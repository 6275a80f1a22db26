using System.IO;
using System.Text.RegularExpressions;
using GeneXus.Encryption;
using System.Net;
using System.Linq;
using GeneXus.Programs;
using Xunit;
// Car advisor: the CSV upload (063), its pages (064, 032, 068, 029), the sends to the
// car-advisor service and the morning batch (025).
namespace Tests
{
   /// <summary>
   /// The Site fixture is one instance shared by every test of the class, so each test works under
   /// its own folio numbers (501, 502, 601, 701, 777, 778, 900) instead of relying on empty tables.
   /// </summary>
   public class CarAdvisorTests : IClassFixture<Site>
   {
      readonly Site site;
      readonly Browser b;

      public CarAdvisorTests(Site site)
      {
         this.site = site;
         b = new Browser(site);
         // Every page request of this class is made as user CHILE, which the upload records as
         // UsrCod.
         b.SignIn("CHILE", "<initial-password>");
      }

      // A row of the upload's 37 columns: VIN, model code, brand, ..., dealer number (9th),
      // customer event id (36th).
      public static string Row(string vin, string dealer, string eventId)
      {
         // All 37 fields start as "x" so every column is present. Indexes are zero-based: f[8] is
         // the ninth column and f[35] the 36th. The day-first date in f[4], 25/12/2023, is read
         // back as 2023-12-25 in CarDet_deliveryDate.
         string[] f = Enumerable.Repeat("x", 37).ToArray();
         f[0] = vin; f[2] = "CUPRA"; f[4] = "25/12/2023"; f[5] = "TRUE"; f[6] = "02/01/2024"; f[8] = dealer;
         f[19] = "ANA"; f[29] = "ana@x.test"; f[30] = "B2C"; f[31] = "11/01/2024"; f[33] = "true"; f[34] = "FALSE"; f[35] = eventId; f[36] = "FALSE";
         return string.Join(";", f);
      }

      public static string Csv(string dir, params string[] rows)
      {
         string path = Path.Combine(dir, "carga.csv");
         // The rows start on the third line, after a title line and a header line.
         File.WriteAllLines(path, new[] { "Carga Car Advisor", "vin;modelcode;brand;..." }.Concat(rows));
         return path;
      }

      [Fact]
      public void AnUploadMakesABatchOfItsRowsAndSkipsAVinOverSeventeenCharacters()
      {
         using (TempData t = new TempData())
         {
            // The first VIN has 17 characters and is kept. The second has 18 and is skipped, so
            // the batch holds one row.
            string csv = Csv(t.Dir, Row("VSSZZZKJZPR000001", "1001", "EV1"), Row("VSSZZZKJZPR0000022", "1002", "EV2"));
            long folio;
            // The arguments are country, user, file name, path, field separator and quote
            // character. The new folio comes back out.
            new pcargacaradvisor().execute("CL", "CHILE", "carga.csv", csv, ";", "\"", out folio);
            Assert.True(folio > 0);
            // Only the 17-character row reaches the detail table, so the count is 1 and the batch
            // state is 1.
            Assert.Equal("carga.csv|CHILE|1|1", t.Scalar($"select CarFileName || '|' || UsrCod || '|' || CarEstado || '|' || (select count(*) from CargaCarAdvisorDetalle d where d.CarFolio = c.CarFolio) from CargaCarAdvisor c where tbCountry = 'CL' and CarFolio = {folio}"));
            // CarDet_AGENT is filled with the same value as the dealer number, 1001.
            Assert.Equal("VSSZZZKJZPR000001|1001|1001|2023-12-25|1|1|1", t.Scalar("select CarDet_vin || '|' || CarDet_dealerNr || '|' || CarDet_AGENT || '|' || CarDet_deliveryDate || '|' || CarDet_Connected || '|' || CarDet_annualService || '|' || CarDet_Estado from CargaCarAdvisorDetalle"));
            // The upload is audited with the file name as old value and the folio as key.
            Assert.Equal("Sube Archivo|carga.csv|" + folio, t.Scalar("select AudObs || '|' || AudVal_ant || '|' || AudClave from Auditoria where AudReg = 'CargaCarAdvisor'"));
         }
      }

      [Fact]
      public void TheUploadPageLoadsTheChosenFileAndListsTheBatchWithItsTotals()
      {
         // The path posted in LOADER1 is the file the page loads. It is written in the site's own
         // data folder.
         string csv = Csv(site.Data.Dir, Row("VSSZZZKJZPR000101", "1001", "EV1"), Row("VSSZZZKJZPR0001022", "1002", "EV2"));
         b.Get("subircaradvisor.aspx?CL");
         string page = b.PostFiles("subircaradvisor.aspx?CL", "E'SUBIR'.", new[] { "LOADER1=" + csv });
         // The 18-character VIN is reported as "Error" followed by the VIN, while the other row is
         // still loaded.
         Assert.Contains("Error VSSZZZKJZPR0001022", page);
         // The batch just made is taken to be the highest folio.
         long folio = (long)site.Data.Scalar("select max(CarFolio) from CargaCarAdvisor");
         Assert.Contains("Archivo cargado, folio " + folio, page);
         Assert.Equal(1L, site.Data.Scalar($"select count(*) from CargaCarAdvisorDetalle where CarFolio = {folio}"));
         // Newlines are removed because '.' in a .NET regex does not match '\n'. The list row must
         // show folio, CHILE, "carga", then 1, 1, 0, 0.
         Assert.Matches(">" + folio + "<.*>CHILE<.*>carga<.*>1<.*>1<.*>0<.*>0<", page.Replace("\n", ""));
      }

      [Fact]
      public void TheRowPageSavesAChangedDealerAndAuditsItAndRefusesAnUnknownBatch()
      {
         site.Data.Exec("insert into CargaCarAdvisor (tbCountry, CarFolio, CarEstado) values ('CL', 501, 1)");
         site.Data.Exec("insert into CargaCarAdvisorDetalle (tbCountry, CarFolio, CarDet_vin, CarDet_dealerNr, CarDet_AGENT, CarDet_brand, CarDet_Estado, CarDet_annualService) values ('CL', 501, 'VIN501', '1001', '1001', 'CUPRA', 1, 1)");
         // The query arguments are country, folio, VIN, user and mode.
         string page = "viewcaradvisor.aspx?CL,501,VIN501,CHILE,UPD";
         Assert.Contains("value=\"CUPRA\"", b.Get(page));
         // Only the dealer number is posted. CarDet_AGENT keeps 1001, as read back below.
         b.Post(page, "EENTER.", "CARDET_DEALERNR=2002");
         // A successful save answers with a redirect (302 Found) rather than a page.
         Assert.Equal(HttpStatusCode.Found, b.Status);
         Assert.Equal("2002|1001|1|1", site.Data.Scalar("select CarDet_dealerNr || '|' || CarDet_AGENT || '|' || CarDet_Estado || '|' || CarDet_annualService from CargaCarAdvisorDetalle where CarDet_vin = 'VIN501'"));
         // The audit key joins folio and VIN with a dash, 501-VIN501, and the saving user is
         // recorded.
         Assert.Equal("CarDet_dealerNr|1001|2002|CHILE|501-VIN501", site.Data.Scalar("select AudReg || '|' || AudVal_ant || '|' || AudVal_nvo || '|' || AudUsrCod || '|' || AudClave from Auditoria where AudTabla = 'CargaCarAdvisorDetalle'"));
         // The page encodes the apostrophes around the entity name as &#39;.
         Assert.Contains("No existe &#39;Carga Car Advisor&#39;.", b.Get("viewcaradvisor.aspx?CL,999,VIN501,CHILE,UPD"));
      }

      [Fact]
      public void TheRowPageKeepsItsTitleWhenItsRowWasChangedMeanwhile()
      {
         site.Data.Exec("insert into CargaCarAdvisor (tbCountry, CarFolio, CarEstado) values ('CL', 502, 1)");
         site.Data.Exec("insert into CargaCarAdvisorDetalle (tbCountry, CarFolio, CarDet_vin, CarDet_dealerNr, CarDet_Estado) values ('CL', 502, 'VIN502', '1001', 1)");
         string page = "viewcaradvisor.aspx?CL,502,VIN502,CHILE,UPD";
         b.Get(page);
         // The row is changed behind the page between its GET and its POST, so the save must be
         // refused as modified by another user.
         site.Data.Exec("update CargaCarAdvisorDetalle set CarDet_dealerNr = '3003' where CarDet_vin = 'VIN502'");
         Assert.Contains("modificado por otro usuario", b.Post(page, "EENTER.", "CARDET_DEALERNR=2002"));
         // After the refusal the page still carries its title.
         Assert.Contains("CarAdvisor desde Integracion", b.Page);
      }

      [Fact]
      public void TheBatchPageOpensAndRefusesAnUnknownCountry()
      {
         Assert.Contains("name=\"TBCOUNTRY\"", b.Get("cargacaradvisor.aspx"));
         Assert.Contains("No existe &#39;Pais&#39;.", b.Post("cargacaradvisor.aspx", "EENTER.", "TBCOUNTRY=ZZ", "CARFOLIO=777", "CARFILENAME=a.csv"));
         // The expression count(*) || '' turns the count into text so it compares with "0".
         Assert.Equal("0", site.Data.Scalar("select count(*) || '' from CargaCarAdvisor where CarFolio = 777"));
      }

      [Fact]
      public void TheBatchPageAddsANewBatchAndClearsTheFormForTheNext()
      {
         b.Get("cargacaradvisor.aspx");
         Assert.Contains("Los datos han sido agregados", b.Post("cargacaradvisor.aspx", "EENTER.", "CARFOLIO=900", "CARFILENAME=a.csv", "USRCOD=CHILE"));
         // After an add the form is reset, with CARFOLIO back to 0.
         Assert.Contains("name=\"CARFOLIO\" value=\"0\"", b.Page);
         Assert.Equal("a.csv|CHILE", site.Data.Scalar("select CarFileName || '|' || UsrCod from CargaCarAdvisor where tbCountry = 'CL' and CarFolio = 900"));
      }

      [Fact]
      public void TheBatchPageShowsAnExistingBatchAndSavesItsFileNameKeepingItsJson()
      {
         site.Data.Exec("insert into CargaCarAdvisor (tbCountry, CarFolio, CarFileName, UsrCod, CarFechaUpload, CarEstado, CarJsonEnviado, CarJsonRespuesta) values ('CL', 778, 'viejo.csv', 'CHILE', '2024-01-05', 2, '[{\"vin\":\"V778\"}]', '{\"ok\":1}')");
         b.Get("cargacaradvisor.aspx");
         // Posting only CARFOLIO loads the existing batch 778 into the form.
         Assert.Contains("value=\"viejo.csv\"", b.Post("cargacaradvisor.aspx", "EENTER.", "CARFOLIO=778"));
         // This post sends only the file name. The upload date, the state and both JSON columns
         // must stay as inserted.
         Assert.Contains("Los datos han sido actualizados", b.Post("cargacaradvisor.aspx", "EENTER.", "CARFILENAME=nuevo.csv"));
         // The date() call drops the time part of CarFechaUpload.
         Assert.Equal("nuevo.csv|2024-01-05|2|[{\"vin\":\"V778\"}]|{\"ok\":1}", site.Data.Scalar("select CarFileName || '|' || date(CarFechaUpload) || '|' || CarEstado || '|' || CarJsonEnviado || '|' || CarJsonRespuesta from CargaCarAdvisor where CarFolio = 778"));
      }

      // The service's address (the parameter row), mail template 11 at the sink and the car-advisor
      // access object for the user.
      void Service(ActasTests.StubServer car, SmtpSink sink, string user)
      {
         // Written with insert or replace because the database is shared by the class. The host is
         // the stub's local port, so every send reaches the stub and is written to its log.
         site.Data.Exec($"insert or replace into ERPParametrosCAR (tbCountry, ParCodigo, ParWSCarID, ParWSCarAdHost, ParWSCarAdBaseUrl, ParWSCarExecute, ParWSCarAdSecure, ParWSCarAdUser, ParWSCarAdPassword, ParWSCarAdToken, ParWSCarAdTime) values ('CL', 1, 1, '127.0.0.1:{car.Port}', '/car/', 'deliveries', 0, 'dealer', 'secret', '', 30)");
         // Template 11 is aimed at the SMTP sink's port. Its only recipient is the row added next.
         site.Data.Exec($"insert or replace into ERPCorreos (tbCountry, CorreosCodigo, CorreosServidor, CorreosPort, CorreosAutentificacion, CorreosSecurity, CorreosDeName, CorreosDeMail, CorreosEstado, CorreosAsunto, CorreosBody) values ('CL', 11, '127.0.0.1', {sink.Port}, 0, 0, 'CarAdvisor', 'car@dealer.test', 0, 'Error CarAdvisor', 'Error')");
         site.Data.Exec("insert or replace into ERPCorreosPara values ('CL', 11, 'soporte@dealer.test', 'Soporte')");
         site.Data.Exec($"insert or replace into ERPUsuarioTipoObjeto (tbCountry, UsrCod, TipoAccCod, TipoAccObjCod, TipoAccObjUsuEst) values ('CL', '{user}', 'CAR', 'CARADV', 'S')");
      }

      static string RowOf(string page, string control, string value)
      {
         // Grid controls carry a four-digit row suffix, as in CARFOLIO_0003. This returns the
         // suffix of the row whose control shows the value, or "" when none does.
         return Regex.Match(page, "name=\"" + control + "_(\\d{4})\" value=\"" + value + "\"").Groups[1].Value;
      }

      [Fact]
      public void SendingABatchPostsItsRowsAndARefusedBatchIsAnsweredAndMailed()
      {
         string log = Path.Combine(site.Data.Dir, "car.jsonl");
         using (ActasTests.StubServer car = new ActasTests.StubServer("caradvisor/caradvisor.py", log))
         using (SmtpSink sink = new SmtpSink())
         {
            Service(car, sink, "CHILE");
            site.Data.Exec("insert into CargaCarAdvisor (tbCountry, CarFolio, UsrCod, CarEstado) values ('CL', 601, 'CHILE', 1), ('CL', 602, 'CHILE', 1)");
            // Batch 602 holds one row with an empty VIN, which the service answers with "Registro
            // sin VIN".
            site.Data.Exec("insert into CargaCarAdvisorDetalle (tbCountry, CarFolio, CarDet_vin, CarDet_brand, CarDet_customerEventId, CarDet_Estado) values ('CL', 601, 'VIN601', 'CUPRA', 'EV601', 1), ('CL', 602, 'VIN602', 'CUPRA', 'EV602', 1), ('CL', 602, '', 'CUPRA', 'EV603', 1)");
            string page = b.Get("subircaradvisor.aspx?CL");
            // The event name carries the grid row of folio 601 in the page just loaded.
            Assert.Contains("Enviado", b.Post("subircaradvisor.aspx?CL", "E'ENVIAR WS'." + RowOf(page, "CARFOLIO", "601")));
            // After a successful send the batch moves to state 2 and its row to 0.
            Assert.Equal("2|0", site.Data.Scalar("select CarEstado || '|' || (select group_concat(CarDet_Estado) from CargaCarAdvisorDetalle where CarFolio = 601) from CargaCarAdvisor where CarFolio = 601"));
            Assert.Contains("VIN601", (string)site.Data.Scalar("select CarJsonEnviado from CargaCarAdvisor where CarFolio = 601"));
            // The page is reloaded so the row suffixes match the list after the first send.
            page = b.Get("subircaradvisor.aspx?CL");
            Assert.Contains("Error, Revisar Correo", b.Post("subircaradvisor.aspx?CL", "E'ENVIAR WS'." + RowOf(page, "CARFOLIO", "602")));
            Assert.Contains("Registro sin VIN", (string)site.Data.Scalar("select CarJsonRespuesta from CargaCarAdvisor where CarFolio = 602"));
            Assert.Equal(new[] { "soporte@dealer.test" }, sink.Single().Rcpt);
            // One log line is written per batch sent: 601 and 602.
            Assert.Equal(2, File.ReadAllLines(log).Length);
         }
      }

      [Fact]
      public void TheSentRowsShowTheUsersBrandsAndOnlyARefusedRowIsDeleted()
      {
         string key = Crypto.GetEncryptionKey();
         // The password is stored encrypted with the key kept in the same row, so VEND can sign in
         // with clave1.
         site.Data.Exec($"insert or replace into ERPUsuario (tbCountry, UsrCod, UsrName, UsrEst, UsrPerfil, UsrXPss, UsrxClave) values ('CL', 'VEND', 'VENDEDOR', 0, 'CON', '{Crypto.Encrypt64("clave1", key)}', '{key}')");
         site.Data.Exec("insert or replace into ERPUsuarioMarcas (tbCountry, UsrCod, UsrFabFab) values ('CL', 'VEND', 'CUPRA')");
         site.Data.Exec("insert or replace into ERPUsuarioTipoObjeto (tbCountry, UsrCod, TipoAccCod, TipoAccObjCod, TipoAccObjUsuEst) values ('CL', 'VEND', 'CAR', 'CARADV', 'S')");
         site.Data.Exec("insert into CargaCarAdvisor (tbCountry, CarFolio, UsrCod, CarFileName, CarEstado) values ('CL', 701, 'VEND', 'ventas', 1)");
         // VEND has only the CUPRA brand, so the SEAT row VIN703 is hidden from the list and from
         // the Excel. VIN701 and VIN703 are in state 2, and VIN702 is in state 0.
         site.Data.Exec("insert into CargaCarAdvisorDetalle (tbCountry, CarFolio, CarDet_vin, CarDet_brand, CarDet_Estado) values ('CL', 701, 'VIN701', 'CUPRA', 2), ('CL', 701, 'VIN702', 'CUPRA', 0), ('CL', 701, 'VIN703', 'SEAT', 2)");
         Browser v = new Browser(site);
         v.SignIn("VEND", "clave1");
         string list = "consultacaradvisorenviado.aspx?CL,701,E";
         string page = v.Get(list);
         Assert.Contains("VIN701", page);
         Assert.Contains("VIN702", page);
         Assert.DoesNotContain("VIN703", page);
         v.Post(list, "E'EXCEL'.");
         // The redirect points at the generated file. The part from PublicTempStorage on is
         // requested as a site path.
         string xls = v.Get(v.Location.Substring(v.Location.IndexOf("PublicTempStorage")));
         Assert.Contains("VIN702", xls);
         Assert.DoesNotContain("VIN703", xls);
         v.Get(list);
         // VIN702, in state 0, cannot be deleted.
         Assert.Contains("Solo Elimina con Errores", v.Post(list, "E'ELIMINAR'." + RowOf(v.Page, "CARDET_VIN", "VIN702")));
         v.Get(list);
         // VIN701, in state 2, is deleted and audited with its VIN as old value.
         v.Post(list, "E'ELIMINAR'." + RowOf(v.Page, "CARDET_VIN", "VIN701"));
         // VIN703 remains, though the list never showed it.
         Assert.Equal("VIN702 VIN703", site.Data.Scalar("select group_concat(CarDet_vin, ' ') from CargaCarAdvisorDetalle where CarFolio = 701"));
         Assert.Equal(1L, site.Data.Scalar("select count(*) from Auditoria where AudVal_ant = 'VIN701'"));
      }

      [Fact]
      public void TheMorningRunSendsAgainARowRefusedForItsEventId()
      {
         using (TempData t = new TempData())
         {
            string log = Path.Combine(t.Dir, "car.jsonl");
            using (ActasTests.StubServer car = new ActasTests.StubServer("caradvisor/caradvisor.py", log))
            {
               // The procedure is launched on the fresh database first and must exit with 0.
               Assert.Equal(0, Repo.Launch("pcreaseguridad", out string output));
               t.Exec($"insert into ERPParametrosCAR (tbCountry, ParCodigo, ParWSCarID, ParWSCarAdHost, ParWSCarAdBaseUrl, ParWSCarExecute, ParWSCarAdSecure, ParWSCarAdUser, ParWSCarAdPassword, ParWSCarAdTime) values ('CL', 1, 1, '127.0.0.1:{car.Port}', '/car/', 'deliveries', 0, 'dealer', 'secret', 30)");
               // Batch 801 is dated today and 802 yesterday. Only today's refused row is sent
               // again.
               t.Exec("insert into CargaCarAdvisor (tbCountry, CarFolio, UsrCod, CarFechaUpload, CarEstado) values ('CL', 801, 'CHILE', date('now','localtime'), 1), ('CL', 802, 'CHILE', date('now','localtime','-1 day'), 1)");
               // Both rows are in state 2, with the event-id refusal text as their answer.
               t.Exec("insert into CargaCarAdvisorDetalle (tbCountry, CarFolio, CarDet_vin, CarDet_brand, CarDet_customerEventId, CarDet_Estado, CarDet_Respuesta) values ('CL', 801, 'VIN801', 'CUPRA', 'EV801', 2, 'Customer with the event id EV801'), ('CL', 802, 'VIN802', 'CUPRA', 'EV802', 2, 'Customer with the event id EV802')");
               Assert.Equal(0, Repo.Launch("apreprocesacaradvisor", out output));
               // The subquery fixes the order for group_concat. VIN801 moves to 0 while VIN802
               // stays at 2.
               Assert.Equal("VIN801 0|VIN802 2", t.Scalar("select group_concat(CarDet_vin || ' ' || CarDet_Estado, '|') from (select * from CargaCarAdvisorDetalle order by CarDet_vin)"));
               Assert.Contains("VIN801", File.ReadAllText(log));
               Assert.DoesNotContain("VIN802", File.ReadAllText(log));
            }
         }
      }
   }
}
