/*
 * Tests the ValreRo REST services through a WebHost, the daily batch aptareavalrerodiario through
 * Repo.Launch, and pcreacorreovalrero called in-process. Each test gets its own TempData.
 * Parameter code 3 for CL tells the programs where to write PDFs or which host and port reach
 * wsValrero. The wsvalrero script run by ActasTests.StubServer writes each call it receives as one
 * line of the calls file, which the test reads back. Vehicle and finance rows go into their own
 * databases through ActasTests.Store, and an SmtpSink catches the error mails so their HTML can be
 * checked.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;
// The ValreRo services (044 valrero, 023 prcvalrero through the host), the daily batch 026
// through the launcher against the wsValrero stand-in, and 038 as 024 calls it.
namespace Tests
{
   public class ValreRoServicesTests
   {
      /// <summary>
      /// Four VINs that differ only in the last digit; each test gives them roles.
      /// </summary>
      const string VinA = "WVWZZZ1JZXW000001", VinB = "WVWZZZ1JZXW000002", VinC = "WVWZZZ1JZXW000003", VinD = "WVWZZZ1JZXW000004";

      static void WsValrero(TempData t, int port)
      {
         t.Exec($"insert into ERPParametros (tbCountry, ParCodigo, ParWSBUCHost, ParWSBUCBaseUrl, ParWSBUCPort, ParWSBUCSecure) values ('CL', 3, '127.0.0.1', '/ws/', {port}, 0)");
      }

      static string Post(HttpClient http, WebHost web, string service, string tipo, string json)
      {
         // The records are wrapped in sdtValreRo, with the type in Tipo and the records in the
         // Json array, and sent as UTF-8 JSON.
         HttpResponseMessage r = http.PostAsync(web.Url("rest/" + service), new StringContent("{\"sdtValreRo\":{\"Tipo\":\"" + tipo + "\",\"Json\":[" + json + "]}}", Encoding.UTF8, "application/json")).Result;
         string answer = r.Content.ReadAsStringAsync().Result;
         // The response body becomes the failure message, so a server error shows its text.
         Assert.True(r.IsSuccessStatusCode, answer);
         return answer;
      }

      [Fact]
      public void PartnerPostsOwnerWarrantyAndDocumentAndGetsAnActa()
      {
         using (TempData t = new TempData())
         using (SmtpSink sink = new SmtpSink())
         {
            Repo.Launch("pcreaseguridad", out string output);
            // Ends with a separator because file names are appended to this path directly.
            string pdf = Path.Combine(t.Dir, "pdf") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(pdf);
            t.Exec($"insert into ERPParametros (tbCountry, ParCodigo, ParRutaPDFGraba) values ('CL', 3, '{pdf}')");
            // Mail profile code 6 sends to the sink's port with no authentication or security.
            t.Exec($"insert into ERPCorreos (tbCountry, CorreosCodigo, CorreosServidor, CorreosPort, CorreosAutentificacion, CorreosSecurity, CorreosDeName, CorreosDeMail, CorreosEstado, CorreosAsunto, CorreosBody, CorreosPie) values ('CL', 6, '127.0.0.1', {sink.Port}, 0, 0, 'ValreRo', 'valrero@dealer.test', 0, 'Error ValreRo', '<p>', '</p>')");
            t.Exec("insert into ERPCorreosPara values ('CL', 6, 'soporte@dealer.test', 'TO')");
            // Only VinA has a vehicle row.
            ActasTests.Store(t, "sytavia", $"insert into TAGESTAB (FZGKOMM, FGNR, tbCountry, FABFAB, MODELL, STAT, FAKTKZ) values ('K1', '{VinA}', 'CL', 'VW', 'GOLF', 'E', 'N')");
            using (WebHost web = new WebHost())
            using (HttpClient http = new HttpClient())
            {
               // An unknown VIN: code 3, nothing written, the error mailed.
               Assert.Equal("{\"gxep_insertarResult\":{\"Errorcode\":3,\"Errormsg\":\"IXVALIO:No existe VIN-Not VIN [02\\/12\\/2026]\"}}", Post(http, web, "valrero/valrero/Insertar", "IXVALIO", "{\"Vin\":\"" + VinC + "\",\"Warranty_start_date\":\"2026-12-02\"}"));
               // The refused record leaves ValreRo empty.
               Assert.Equal(0L, t.Scalar("select count(*) from ValreRo"));
               // Single asserts that exactly one mail, the error, has arrived so far.
               Assert.Contains(VinC, sink.Single().Html);
               // The same USER record goes through the valrero path, whose answer wraps its result
               // differently from prcvalrero's.
               Assert.Contains("\"Errorcode\":0,\"Errormsg\":\"Inserto Usuario-Insert User\"", Post(http, web, "valrero/valrero/Insertar", "USER", "{\"Vin\":\"" + VinA + "\",\"User_first_name\":\"Ana\",\"User_id_card\":\"12.345.678-9\",\"User_email\":\"ana@cliente.test\",\"Dealer_code\":100,\"Protect\":1}"));
               // prcvalrero wraps its result in SdtErrores.
               Assert.Equal("{\"SdtErrores\":{\"Errorcode\":0,\"Errormsg\":\"Inserto IxvaLio-Insert Ixvalio\"}}", Post(http, web, "prcvalrero", "IXVALIO", "{\"Vin\":\"" + VinA + "\",\"Warranty_start_date\":\"2026-12-01\"}"));
               // The dotted id card is stored without dots; the row is in state AK with the
               // warranty date posted through prcvalrero.
               Assert.Equal("AK|2026-12-01|12345678-9|100", t.Scalar($"select ValreRo_Estado||'|'||ValreRo_warranty_start_date||'|'||ValreRo_user_id_card||'|'||ValreRo_dealer_code from ValreRo where ValreRo_VIN = '{VinA}'"));
               Post(http, web, "prcvalrero", "DOC", "{\"Vin\":\"" + VinA + "\",\"Document\":\"JVBERi0xLjQK\"}");
               // The document is stored, its acta made (AUTOS1's vehicle) and its folio kept on the row.
               Assert.Equal("JVBERi0xLjQK|1|VW|GOLF", t.Scalar($"select ValreRo_Document||'|'||ValreRo_FolioActa||'|'||Acta_TGT_FABFAB||'|'||Acta_TGT_MODELL from ValreRo join ActaEntrega on Acta_TGT_FGNR = ValreRo_VIN and Acta_Folio = ValreRo_FolioActa"));
               // A user without e-mail is stored as ER and mailed.
               Post(http, web, "prcvalrero", "USER", "{\"Vin\":\"" + VinB + "\",\"User_id_card\":\"1-9\"}");
               Assert.Equal("ER", t.Scalar($"select ValreRo_Estado from ValreRo where ValreRo_VIN = '{VinB}'"));
               // The sink adds mails as they arrive, so Received is locked while it is read.
               lock (sink.Received)
                  Assert.Contains("Sin Correo-Not Email", sink.Received.Last().Html);
               // Stats: a code's first call inserts it at 1, later ones add one; each call is logged.
               Assert.Equal("DOC 1|IXVALIO 2|USER 2", t.Scalar("select group_concat(StatsCode||' '||StatsCount, '|') from (select * from Stats order by StatsCode)"));
               // Five calls in all, each logged once, the refused one included.
               Assert.Equal(5L, t.Scalar("select count(*) from StatsLog"));
               // The log comment reads VIN, code in brackets, then the message.
               Assert.Equal(VinA + " [0]-Inserto Documento-Insert Document", t.Scalar("select StatsComentario from StatsLog where StatsCode = 'DOC'"));
            }
         }
      }

      [Fact]
      public void DailyBatchCompletesActasAndSendsThoseWithACustomerMail()
      {
         using (TempData t = new TempData())
         {
            // The stub writes one line per call it receives into this file.
            string calls = Path.Combine(t.Dir, "ws.jsonl");
            Repo.Launch("pcreaseguridad", out string output);
            using (ActasTests.StubServer ws = new ActasTests.StubServer("wsvalrero/wsvalrero.py", calls))
            {
               WsValrero(t, ws.Port);
               // A: "AC" with an event, its vehicle in AUTOS1; B: no vehicle data, no mail, not in R14;
               // C: no customer mail but in R14; D: in AUTOS1 without invoice (found in DTE), its R14 row without mail.
               t.Exec($"insert into ActaEntrega (Acta_TGT_FGNR, tbCountry, Acta_Folio, Acta_ErrorRobot, Acta_RC13_Correo, Acta_ContactoCorreo, Acta_ContactoNombre) values ('{VinA}', 'CL', 1, 'AC', 'ana@cliente.test', 'ana@cliente.test', 'Ana'), ('{VinB}', 'CL', 2, 'AC', '', '', 'Beto'), ('{VinC}', 'CL', 3, '', '', 'carla@cliente.test', 'Carla'), ('{VinD}', 'CL', 4, '', '', '', 'Dora')");
               // VinA's creation event.
               t.Exec($"insert into ActaEntregaEvento values ('{VinA}', '2026-12-01', '10:00:00', 1, 'DOS', 'Crea Acta')");
               // R14 rows for C, A and D. C's carries mail, name and a dotted id card; A's and D's
               // carry no mail.
               t.Exec($"insert into Datos_R14 (tbCountry, R14_Fab, R14_NroCom, R14_Chassis, R14_VNam, R14_NNam, R14_Email, R14_DuId, R14_Titulo, R14_Dealer, R14_Agente) values ('CL', 'VW', 'C3', '{VinC}', 'Carla', 'Rojas', 'carla@r14.test', '12.345.678-9', 'SEÑORA', 600, 43), ('CL', 'VW', 'C1', '{VinA}', 'Ana', '', '', '', '', 500, 42), ('CL', 'VW', 'C4', '{VinD}', 'Dora', '', '', '', '', 700, 44)");
               // A's vehicle has an invoice; D's has none, so its invoice must come from DTE.
               ActasTests.Store(t, "sytavia", $"insert into TAGESTAB (FZGKOMM, FGNR, tbCountry, FABFAB, MODELL, STAT, FAKTKZ, FAKNR, FAKDAT) values ('K1', '{VinA}', 'CL', 'VW', 'GOLF', 'E', 'N', '123456', '2026-11-30'), ('K4', '{VinD}', 'CL', 'VW', 'POLO', 'E', 'N', NULL, NULL)");
               ActasTests.Store(t, "finanzas", $"insert into DTE (tbCountry, TipoDTE, Folio, FchEmis, GuiaChasis, VendedorEms) values ('CL', 33, 9001, '2026-11-29', '{VinD}', '55')");
               // Exit code 0 means the run ended normally.
               Assert.Equal(0, Repo.Launch("aptareavalrerodiario", out output));
               // Per acta: folio, fuel, brand, model, customer mail, names and id card. A gets
               // fuel 8 and its vehicle; B stays blank. C takes mail, name and a dot-less id card
               // from R14. D gets its POLO vehicle and no mail.
               Assert.Equal("1|8|VW|GOLF|ana@cliente.test|||2|||||||3||||carla@r14.test|Carla|12345678-9|4||VW|POLO|||", t.Scalar("select group_concat(Acta_Folio||'|'||ifnull(Acta_Combustible,'')||'|'||ifnull(Acta_TGT_FABFAB,'')||'|'||ifnull(Acta_TGT_MODELL,'')||'|'||ifnull(Acta_RC13_Correo,'')||'|'||ifnull(Acta_R13_Nombres,'')||'|'||ifnull(Acta_RC13_IdCliente,''), '|') from (select * from ActaEntrega order by Acta_Folio)"));
               // Each completed acta keeps its own invoice (AUTOS1's, else DTE's) and its own R14 dealer and agent.
               Assert.Equal("1|500|   42|123456|2026-11-30 4|700|   44|9001|2026-11-29", t.Scalar("select group_concat(Acta_Folio||'|'||Acta_TGT_HDL||'|'||Acta_TGT_AGENT||'|'||Acta_CEDT_NroFactura||'|'||Acta_CEDT_FchFactura, ' ') from (select * from ActaEntrega where Acta_TGT_FABFAB > '' order by Acta_Folio)"));
               string[] sent = File.ReadAllLines(calls);
               // Only A and C end up with a customer mail, so only they are sent.
               Assert.Equal(2, sent.Length);
               // The call carries folio, VIN, mail, Sistema as user code, and the contact name in
               // Op.
               Assert.Contains("\"Acta_folio\": \"1\", \"Acta_tgt_fgnr\": \"" + VinA + "\", \"Musremail\": \"ana@cliente.test\", \"Usrcod\": \"Sistema\", \"Op\": \"Ana\"", sent[0]);
               Assert.Contains("\"Acta_folio\": \"3\", \"Acta_tgt_fgnr\": \"" + VinC + "\"", sent[1]);
               // Each sent acta is reported on the console.
               Assert.Contains("Sistema:Acta 1 VIN " + VinA, output);
            }
            // With the service down each failed call is shown and the run goes on.
            Assert.Equal(0, Repo.Launch("aptareavalrerodiario 3", out output));
            // C's line is followed by the error line; CR is removed so the check holds whatever
            // the line endings.
            Assert.Contains("3 " + VinC + "\nSistema:Error", output.Replace("\r", ""));
         }
      }

      [Fact]
      public void MailWithADtcAttachmentIsStoredAndSentToWsValrero()
      {
         using (TempData t = new TempData())
         {
            string calls = Path.Combine(t.Dir, "ws.jsonl");
            string dir = Path.Combine(t.Dir, "mail");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "DTC_" + VinA + ".pdf"), "%PDF acta");
            File.WriteAllText(Path.Combine(dir, "factura.pdf"), "%PDF otra");
            using (ActasTests.StubServer ws = new ActasTests.StubServer("wsvalrero/wsvalrero.py", calls))
            {
               ((GeneXus.Data.GxDataStore)new GxContext().GetDataStore("Default")).Connection.Close();
               GxContext ctx = new GxContext();
               WsValrero(t, ws.Port);
               // An earlier row for VinB that must stay as it is.
               t.Exec($"insert into CorreoValreRo (tbCountry, CorreoVIN, CorreoFolioActa, CorreoEstado) values ('CL', '{VinB}', 0, 'IN')");
               GXBaseCollection<SdtSdtCorreo_SdtCorreoItem> mails = new GXBaseCollection<SdtSdtCorreo_SdtCorreoItem>(ctx, "SdtCorreoItem", "ActaEntrega_WEB");
               // Only the second name starts with DTC_ and carries a VIN.
               foreach (string name in new[] { "factura.pdf", "DTC_" + VinA + ".pdf" })
                  mails.Add(new SdtSdtCorreo_SdtCorreoItem(ctx) { gxTpr_From = "dealer@dealer.test", gxTpr_Asunto = "Acta", gxTpr_Archivos = name, gxTpr_Adjunto = 1, gxTpr_Datesen = new DateTime(2026, 12, 1) }, 0);
               string country = "CL", path = dir;
               // The mail collection passes by ref together with country and folder.
               new pcreacorreovalrero(ctx).execute(ref country, ref path, ref mails);
               // The DTC_ attachment makes one row: VIN from the file name, sender, file name, IN,
               // folio 0, and the file's bytes in Base64.
               Assert.Equal($"{VinA}|dealer@dealer.test|DTC_{VinA}.pdf|IN|0|" + Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes("%PDF acta")), t.Scalar($"select CorreoVIN||'|'||CorreoDe||'|'||CorreoArchivo||'|'||CorreoEstado||'|'||CorreoFolioActa||'|'||CorreoArchivo64 from CorreoValreRo where CorreoVIN = '{VinA}'"));
               string[] sent = File.ReadAllLines(calls);
               // factura.pdf leads to no call.
               Assert.Single(sent);
               // A new row is sent with folio 0 and op C.
               Assert.Contains("\"Acta_folio\": \"0\", \"Acta_tgt_fgnr\": \"" + VinA + "\", \"Musremail\": \"dealer@dealer.test\", \"Usrcod\": \"Sistema\", \"Op\": \"C\"", sent[0]);
               // A VIN whose earlier row has a folio is sent again with it.
               t.Exec($"update CorreoValreRo set CorreoFolioActa = 44 where CorreoVIN = '{VinA}'");
               // Same mails again, now that VinA's row has folio 44.
               new pcreacorreovalrero(ctx).execute(ref country, ref path, ref mails);
               Assert.Contains("\"Acta_folio\": \"44\"", File.ReadAllLines(calls).Last());
               // Still two rows (VinB and VinA), so the rerun added no row.
               Assert.Equal(2L, t.Scalar("select count(*) from CorreoValreRo"));
            }
         }
      }
   }
}
