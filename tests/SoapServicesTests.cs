/*
 * Tests the SOAP pages apfinalizaacta and apenviaactavalrero over HTTP, and the procedures pwsaak,
 * pwsbuc and pllamawsactaoff called directly with a GxContext. Each test makes its TempData first,
 * so the data folder and schema variables are set, then opens an SmtpSink and any stub servers it
 * needs. Seed writes the rows through the launcher and SQL, pointing mail at the sink and services
 * at the stub ports. The WebHost is started only after seeding. Results are read back as SQL
 * scalars, the acta event trail from Events, the stub logs as JSON lines, and the mails the sink
 * received.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;
using StubServer = Tests.ActasTests.StubServer;
// The SOAP services 019 apenviaactavalrero and 021 apfinalizaacta posted over HTTP to the
// host, and the procedures beside them (pwsaak, pwsbuc, 062 pllamawsactaoff) called as the program
// calls them, against the stand-in servers of stubs/.
namespace Tests
{
   public class SoapServicesTests
   {
      /// <summary>
      /// VinCl is the CL acta with folio 0 and VinCo the CO acta; the third seeded acta, the CL one
      /// with folio 555, is written out by VIN in the tests.
      /// </summary>
      const string VinCl = "WVWZZZ1KZAW000001", VinCo = "WVWZZZ1KZAW000003";

      // Seeds two CL actas (one with folio 555) and a CO acta, their brand, dealer and seller, mail
      // template 1 of both countries and 10 of CL, the parameter rows (PDF folder, IxvaLio, the
      // car-advisor service) and the company whose maintenance URL is the stand-in's.
      static void Seed(TempData t, SmtpSink sink, int mantencion, int ixvalio, int caradvisor)
      {
         // The launcher runs pcreaseguridad against the data folder set by TempData before any row
         // is inserted; its output and exit code are ignored.
         Repo.Launch("pcreaseguridad", out string output);
         // Created under the test folder and written with a trailing '/' into ParRutaPDFGraba and
         // ParRutaImagenes below.
         string pdf = Directory.CreateDirectory(Path.Combine(t.Dir, "pdf")).FullName + "/";
         // The CL brand row has maintenance 'S' and the CO one 'N', and only CL has a brand mail
         // address. VinCl has folio 0 and comuna 13101; the second CL acta has folio 555. VinCo
         // has sale type PKW, whose TipoVenta row has CarAdvisor 1, and starts with 2 claimed
         // coupons. All three actas are in state P.
         t.Exec("insert into Marcas (MarcaCodigo, MarcaDescripcion, MarcaEstado) values ('V', 'Volkswagen', 0);"
            + "insert into MarcasPais (tbCountry, MarcaCodigo, MarcaMantencion, MarcaCodigoIxvaLio, CorreosCodigo, MarcaCorreoPDF) values ('CL', 'V', 'S', 'VWX', 1, 'S'), ('CO', 'V', 'N', 'VWC', 1, 'S');"
            + "insert into MarcasCorreos (tbCountry, MarcaCodigo, MarcaCCorreo, MarcaCTipo) values ('CL', 'V', 'marca@brand.test', 'TO');"
            + "insert into MarcasPaisModelos (MarcaCodigo, tbCountry, GtiaModelo, GtiaTexto, GtiaAdjunto, GtiaAdjunto2) values ('V', 'CL', 'GOLF', '3 anos', 1, 0);"
            + "insert into AGENTE (tbCountry, CODIGOAGENTE, RZAGENTE, AgenteCorreo) values ('CL', 12, 'Autos Sur', 'dealer@dealer.test'), ('CO', 30, 'Autos Norte', 'dealerco@dealer.test');"
            + "insert into MobileUsuario (MUsrCod, tbCountry, AgenteLocalId, MUsrEmail, MUsrName, CODIGOAGENTE) values ('app1', 'CL', '1', 'vendedor@dealer.test', 'Pedro', 12);"
            + "insert into Comuna (tbCountry, ComunaId, ComunaDescripcion, CiudadId, ComunaCarlos) values ('CL', '13101', 'Santiago Centro', '13', 131);"
            + "insert into Ciudad (tbCountry, CiudadId, CiudadDescripcion) values ('CL', '13', 'Santiago');"
            + "insert into TipoVenta (tbCountry, TVCodigo, TVDescripcion, CarAdvisor) values ('CO', 'PKW', 'Pasajeros', 1);"
            + "insert into ActaEntrega (Acta_TGT_FGNR, tbCountry, Acta_TGT_FABFAB, Acta_TGT_FZGKOMM, Acta_TGT_MODELL, Acta_TGT_MJGI, Acta_TGT_HDL, Acta_TGT_FZGART, Acta_Usuario, Acta_RC13_Correo, Acta_RC13_Nombres, Acta_RC13_ComunaId, Acta_PlacaPatente, Acta_Folio, Acta_Estado, Acta_Cupones_Reclamado) values"
            + $" ('{VinCl}', 'CL', 'V', 'K100', 'GOLF', '2026', 12, '', 'app1', 'cliente@cliente.test', 'Juan', '13101', 'ABCD12', 0, 'P', 0),"
            + " ('WVWZZZ1KZAW000002', 'CL', 'V', 'K101', 'GOLF', '2026', 12, '', 'app1', 'ana@cliente.test', 'Ana', '13101', 'EFGH34', 555, 'P', 0),"
            + $" ('{VinCo}', 'CO', 'V', 'K102', 'POLO', '2026', 30, 'PKW', 'app1', 'luis@cliente.test', 'Luis', '', 'XYZ123', 0, 'P', 2);");
         // Each template sends through the SmtpSink port on loopback, with #VIN# in the subject
         // and #NOMBRE# and #MARCA# in the body.
         foreach (string template in new[] { "'CL', 1", "'CO', 1", "'CL', 10" })
            t.Exec($"insert into ERPCorreos (tbCountry, CorreosCodigo, CorreosServidor, CorreosPort, CorreosAutentificacion, CorreosSecurity, CorreosDeName, CorreosDeMail, CorreosEstado, CorreosAsunto, CorreosBody, CorreosPie) values ({template}, '127.0.0.1', {sink.Port}, 0, 0, 'Actas', 'actas@dealer.test', 0, 'Acta #VIN#', '<p>#NOMBRE# #MARCA#', '</p>')");
         // Only CL parameter row 1 carries IxvaLio settings, aimed at the ixvalio stub with key
         // KEY1; CL row 3 and the CO row hold just the folders. CarAdvisor settings are filled
         // only for CO, and the company's maintenance URL takes %1, %2 and %3 as its brand,
         // distributor and model values.
         t.Exec("insert into ERPParametros (tbCountry, ParCodigo, ParRutaPDFGraba, ParRutaImagenes, ParWSIxvaLioUsuario, ParWSIxvaLioClave, ParWSIxvaLioKey, ParWSIxvaLioHost, ParWSIxvaLioBaseUrl, ParWSIxvaLioExecute, ParWSIxvaLioCorreoIT1) values"
            + $" ('CL', 1, '{pdf}', '{pdf}', 'ixuser', 'ixpass', 'KEY1', '127.0.0.1:{ixvalio}', '/ixvalio/', 'handover', 'it@dealer.test'), ('CL', 3, '{pdf}', '{pdf}', '', '', '', '', '', '', ''), ('CO', 1, '{pdf}', '{pdf}', '', '', '', '', '', '', 'it@dealer.test');"
            + $"insert into ERPParametrosCAR (tbCountry, ParCodigo, ParWSCarID, ParWSCarAdHost, ParWSCarAdBaseUrl, ParWSCarExecute, ParWSCarAdToken, ParCorreoVendedor) values ('CO', 1, 2, '127.0.0.1:{caradvisor}', '/caradvisor/', 'co', 'TOKENCO', 'N'), ('CL', 1, 1, '', '', '', '', 'S');"
            + $"insert into Empresa (tbCountry, EmpCod, EmpURLMantencion, EmpNameMantencion) values ('CL', 1, 'http://127.0.0.1:{mantencion}/pdf_mantenimiento?brand=%1&distributor=%2&model=%3', 'Plan');");
      }

      /// <summary>
      /// Wraps parms in a SOAP 1.1 envelope whose method element is in the ActaEntrega namespace,
      /// posts it to page.aspx as UTF-8 text/xml and returns the response body as text.
      /// </summary>
      static string Soap(WebHost host, string page, string method, string parms)
      {
         using (WebClient c = new WebClient())
         {
            c.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
            return c.UploadString(host.Url(page + ".aspx"), "<?xml version=\"1.0\"?><SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\"><SOAP-ENV:Body>"
               + $"<{method} xmlns=\"ActaEntrega\">{parms}</{method}></SOAP-ENV:Body></SOAP-ENV:Envelope>");
         }
      }

      /// <summary>
      /// Joins the acta's event reasons with | in rowid order, so an assertion checks the whole
      /// sequence; with no events the result is null.
      /// </summary>
      static string Events(TempData t, string vin) => (string)t.Scalar($"select group_concat(Acta_EventoMotivo, '|') from (select Acta_EventoMotivo from ActaEntregaEvento where Acta_TGT_FGNR = '{vin}' order by rowid)");

      [Fact]
      public void ApfinalizaactaMailsTheActaPdfReportsToIxvalioAndSendsCoActasToCarAdvisor()
      {
         using (TempData t = new TempData())
         using (SmtpSink sink = new SmtpSink())
         using (StubServer mant = new StubServer("mantencion/mantencion.py", Path.Combine(t.Dir, "mant.jsonl")))
         using (StubServer ix = new StubServer("ixvalio/ixvalio.py", "KEY1", "ixuser", "ixpass", Path.Combine(t.Dir, "ix.jsonl")))
         using (StubServer car = new StubServer("caradvisor/caradvisor.py", Path.Combine(t.Dir, "car.jsonl")))
         {
            Seed(t, sink, mant.Port, ix.Port, car.Port);
            using (WebHost host = new WebHost())
            {
               // The WSDL of the page must name the pFinalizaActa operation.
               Assert.Contains("name=\"pFinalizaActa\"", new WebClient().DownloadString(host.Url("apfinalizaacta.aspx?wsdl")));
               string answer = Soap(host, "apfinalizaacta", "pFinalizaActa.Execute", $"<Acta_folio>0</Acta_folio><Acta_tgt_fgnr>{VinCl}</Acta_tgt_fgnr>");
               Assert.Contains($"<Acta_tgt_fgnr xmlns=\"ActaEntrega\">{VinCl}</Acta_tgt_fgnr>", answer);
               // Stamped with its comuna and city, mailed (8), reported to IxvaLio (W).
               Assert.Equal("8|W|Santiago Centro|Santiago|3 anos", t.Scalar($"select Acta_Combustible||'|'||Acta_Estado||'|'||Acta_RC13_ComunaNombre||'|'||Acta_RC13_Ciudad||'|'||Acta_GarantiaExtendida from ActaEntrega where Acta_TGT_FGNR = '{VinCl}'"));
               // Five events in write order: the maintenance plan before printing, and the brand
               // mail after the IxvaLio report.
               Assert.Equal("Mantencion Generada|Imprime Acta|Envia Acta|WebService Ixvalio OK|Correo a Marca OK", Events(t, VinCl));
               // The stub logs the request body with its quotes escaped, so they are unescaped
               // before matching the commission number K100 of the acta.
               Assert.Contains("\"CommissionNumber\":\"K100\"", File.ReadAllText(Path.Combine(t.Dir, "ix.jsonl")).Replace("\\\"", "\""));
               // The maintenance stub logged the acta's model, GOLF.
               Assert.Contains("\"model\": \"GOLF\"", File.ReadAllText(Path.Combine(t.Dir, "mant.jsonl")));
               // The first mail goes to the customer and then to the seller of user app1, in that
               // order.
               Assert.Equal(new[] { "cliente@cliente.test", "vendedor@dealer.test" }, sink.Received[0].Rcpt);
               // Each entry reads as the attachment name, '=' and the content, here starting with
               // the PDF header.
               Assert.StartsWith($"Acta_{VinCl}.pdf=%PDF", sink.Received[0].Files[0]);
               // The maintenance plan, saved in the PDF folder, goes along.
               Assert.Contains("_Plan.pdf=%PDF", sink.Received[0].Files[1]);
               // The second mail goes only to the brand address seeded for CL.
               Assert.Equal(new[] { "marca@brand.test" }, sink.Received[1].Rcpt);

               // The CO acta: its brand has no maintenance, and its sale type PKW is marked for
               // CarAdvisor.
               Soap(host, "apfinalizaacta", "pFinalizaActa.Execute", $"<Acta_folio>0</Acta_folio><Acta_tgt_fgnr>{VinCo}</Acta_tgt_fgnr>");
               // Acta_Combustible is 8 as for the CL acta, and the claimed coupons drop from the
               // seeded 2 to 1.
               Assert.Equal("8|1", t.Scalar($"select Acta_Combustible||'|'||Acta_Cupones_Reclamado from ActaEntrega where Acta_TGT_FGNR = '{VinCo}'"));
               // Exactly one CarAdvisor detail row is read: folio 2000, the CO VIN and state 1.
               Assert.Equal($"CO|2000|{VinCo}|1", t.Scalar("select tbCountry||'|'||CarFolio||'|'||CarDet_vin||'|'||CarDet_Estado from CargaCarAdvisorDetalle"));
               Assert.Contains("\"token\": \"TOKENCO\"", File.ReadAllText(Path.Combine(t.Dir, "car.jsonl")));
               // The CO parameter row leaves its IxvaLio settings blank, and a Sin Parametros
               // event is among the events of this acta.
               Assert.Contains("Sin Parametros", Events(t, VinCo));
            }
         }
      }

      [Fact]
      public void ApfinalizaactaStopsAtAFolioAndAnswersAWrongMethodWithAFault()
      {
         using (TempData t = new TempData())
         using (SmtpSink sink = new SmtpSink())
         {
            // Port 1 for each service: no stub server runs in this test.
            Seed(t, sink, 1, 1, 1);
            using (WebHost host = new WebHost())
            {
               Soap(host, "apfinalizaacta", "pFinalizaActa.Execute", "<Acta_folio>0</Acta_folio><Acta_tgt_fgnr>WVWZZZ1KZAW000002</Acta_tgt_fgnr>");
               // The folio refusal is the only event, so none of the later steps logged anything.
               Assert.Equal("Existe Folio Acta [555]", Events(t, "WVWZZZ1KZAW000002"));
               Assert.Empty(sink.Received);
               // No acta got a server date.
               Assert.Equal(0L, t.Scalar("select count(*) from ActaEntrega where Acta_ServerFecha is not null"));
               // Any method name other than pFinalizaActa.Execute is answered with a SOAP fault
               // carrying -20002.
               string fault = Soap(host, "apfinalizaacta", "pFinalizaActa.Other", "<Acta_folio>0</Acta_folio>");
               Assert.Contains("<faultstring>Wrong method called. Expected method: Execute</faultstring><detail>-20002</detail>", fault);
            }
         }
      }

      [Fact]
      public void ApenviaactavalreroSendsAnActaWithAFolioAndNeedsTheCustomersMail()
      {
         using (TempData t = new TempData())
         using (SmtpSink sink = new SmtpSink())
         using (StubServer mant = new StubServer("mantencion/mantencion.py", Path.Combine(t.Dir, "mant.jsonl")))
         {
            // Only the maintenance stub runs; IxvaLio and CarAdvisor get port 1.
            Seed(t, sink, mant.Port, 1, 1);
            using (WebHost host = new WebHost())
            {
               Assert.Contains("name=\"pEnviaActaValreRo\"", new WebClient().DownloadString(host.Url("apenviaactavalrero.aspx?wsdl")));
               string parms = "<Acta_folio>555</Acta_folio><Acta_tgt_fgnr>WVWZZZ1KZAW000002</Acta_tgt_fgnr><Musremail>vendedor@dealer.test</Musremail><Usrcod>CHILE</Usrcod><Op>C</Op>";
               // A stored mail in state IN for the VIN, which the send with Op C turns to AC.
               t.Exec("insert into CorreoValreRo (tbCountry, CorreoVIN, CorreoFolioActa, CorreoEstado) values ('CL', 'WVWZZZ1KZAW000002', 0, 'IN')");
               Assert.Contains(">Acta Enviada</Gx_msg>", Soap(host, "apenviaactavalrero", "pEnviaActaValreRo.Execute", parms));
               // Found by its folio, the acta gets Acta_Combustible 8 as apfinalizaacta gives.
               Assert.Equal(8L, t.Scalar("select Acta_Combustible from ActaEntrega where Acta_Folio = 555"));
               Assert.Equal("Mantencion Generada|Acta Enviada", Events(t, "WVWZZZ1KZAW000002"));
               // The plan is saved in the PDF folder; the mail (Op C) marks its stored mail sent.
               Assert.True(File.Exists(Path.Combine(t.Dir, "pdf", "Acta_WVWZZZ1KZAW000002_Mantencion.pdf")));
               Assert.Equal("AC", t.Scalar("select CorreoEstado from CorreoValreRo"));
               // Exactly one mail, to the customer Ana and the brand; the seller is not among the
               // recipients.
               Assert.Equal(new[] { "ana@cliente.test", "marca@brand.test" }, sink.Single().Rcpt);
               // A blank VIN does nothing; an acta without the customer's mail is not sent.
               Assert.Contains("<Gx_msg xmlns=\"ActaEntrega\"/>", Soap(host, "apenviaactavalrero", "pEnviaActaValreRo.Execute", parms.Replace("WVWZZZ1KZAW000002", "")));
               t.Exec("update ActaEntrega set Acta_RC13_Correo = '' where Acta_Folio = 555");
               Assert.Contains(">Sin Correo Cliente Acta</Gx_msg>", Soap(host, "apenviaactavalrero", "pEnviaActaValreRo.Execute", parms));
               // Still one mail: neither the blank VIN nor the acta without a customer mail sent
               // anything.
               Assert.Single(sink.Received);
            }
         }
      }

      /// <summary>
      /// Closes the connection of the Default data store of a first context, then returns a second
      /// context for the procedure calls.
      /// </summary>
      static GxContext Ctx()
      {
         ((GeneXus.Data.GxDataStore)new GxContext().GetDataStore("Default")).Connection.Close();
         return new GxContext();
      }

      [Fact]
      public void PwsaakWithoutIxvalioSettingsMailsItWithCode10()
      {
         using (TempData t = new TempData())
         using (SmtpSink sink = new SmtpSink())
         {
            Seed(t, sink, 1, 1, 1);
            // Blanking only the CL IxvaLio key is enough for pwsaak to report missing settings.
            t.Exec("update ERPParametros set ParWSIxvaLioKey = '' where tbCountry = 'CL'");
            new pwsaak(Ctx()).execute("CL", "K100", "2026", "V", 12, "ABCD12", "App", out string mensaje);
            Assert.Contains("faltan Parametros", mensaje);
            Assert.Equal("Sin Parametros", Events(t, VinCl));
            // The acta stays in state P instead of moving to W.
            Assert.Equal("P", t.Scalar($"select Acta_Estado from ActaEntrega where Acta_TGT_FGNR = '{VinCl}'"));
            // Exactly one mail reached the sink, and it names the missing IxvaLio settings.
            Assert.Contains("Faltan parametros WS IxvaLio", sink.Single().Html);
         }
      }

      [Fact]
      public void PwsbucCopiesAnActaToWsTmpDataOrLogsWhatIsMissing()
      {
         using (TempData t = new TempData())
         using (SmtpSink sink = new SmtpSink())
         {
            string records = Path.Combine(t.Dir, "buc.jsonl");
            using (StubServer buc = new StubServer("wstmpdata/wstmpdata.py", records))
            {
               Seed(t, sink, 1, 1, 1);
               // Before any BUC settings exist, the call only logs an event.
               new pwsbuc(Ctx()).execute("CL", VinCl, "", out int code, out string msg);
               Assert.Equal("Faltan Parametros WS BUC", Events(t, VinCl));
               // Points the CL BUC host, path and port at the stub.
               t.Exec($"update ERPParametros set ParWSBUCHost = '127.0.0.1', ParWSBUCBaseUrl = '/buc/', ParWSBUCPort = {buc.Port} where tbCountry = 'CL'");
               new pwsbuc(Ctx()).execute("CL", VinCl, "", out code, out msg);
               // Code 0, a second event after the first, and the stub recorded the VIN as Tmpvin.
               Assert.Equal(0, code);
               Assert.Equal("Faltan Parametros WS BUC|Copiado a BUC", Events(t, VinCl));
               Assert.Contains($"\"Tmpvin\": \"{VinCl}\"", File.ReadAllText(records));
            }
         }
      }

      [Fact]
      public void PllamawsactaoffSendsOnlyActasInProcessAndPutsThemBack()
      {
         using (TempData t = new TempData())
         using (SmtpSink sink = new SmtpSink())
         {
            string log = Path.Combine(t.Dir, "off.jsonl");
            using (StubServer off = new StubServer("wsactaoff/wsactaoff.py", log))
            {
               Seed(t, sink, 1, 1, 1);
               Environment.SetEnvironmentVariable("GX_wsactaoffLocation", $"http://127.0.0.1:{off.Port}/AppAdmin/");
               // Both CL actas get Acta_Combustible 6 and the folio-555 one state W, so VinCl is
               // the only one still in state P.
               t.Exec($"update ActaEntrega set Acta_Combustible = 6 where Acta_TGT_FGNR in ('{VinCl}', 'WVWZZZ1KZAW000002'); update ActaEntrega set Acta_Estado = 'W' where Acta_Folio = 555");
               GxContext ctx = Ctx();
               GXBaseCollection<SdtSDTActasPorEnviar_SDTActasPorEnviarItem> actas = new GXBaseCollection<SdtSDTActasPorEnviar_SDTActasPorEnviarItem>(ctx, "SDTActasPorEnviarItem", "ActaEntrega_WEB");
               foreach (string vin in new[] { VinCl, "WVWZZZ1KZAW000002" })
                  actas.Add(new SdtSDTActasPorEnviar_SDTActasPorEnviarItem(ctx) { gxTpr_Acta_tgt_fgnr = vin }, 0);
               // Both VINs go in one collection and one call.
               new pllamawsactaoff(ctx).execute(out int code, out string emsg, actas, "0", out string msg);
               Assert.Equal(0, code);
               Assert.Equal("1001;", msg);
               // The stub logged exactly one request, whose fourth quote-split field is VinCl, so
               // the acta in state W was not sent.
               Assert.Equal(VinCl, File.ReadAllLines(log).Single().Split('"')[3]);
               // The sent acta is back at 6 after the call.
               Assert.Equal(6L, t.Scalar($"select Acta_Combustible from ActaEntrega where Acta_TGT_FGNR = '{VinCl}'"));
               // The context's message list holds one item.
               Assert.Equal(1, ctx.GX_msglist.ItemCount);
               // A refused acta before a sent one: its error still reaches the caller, and it stays 9.
               t.Exec("insert into ActaEntrega (Acta_TGT_FGNR, tbCountry, Acta_Combustible, Acta_Estado) values ('', 'CL', 6, 'P')");
               actas.Clear();
               foreach (string vin in new[] { "", VinCl })
                  actas.Add(new SdtSDTActasPorEnviar_SDTActasPorEnviarItem(ctx) { gxTpr_Acta_tgt_fgnr = vin }, 0);
               new pllamawsactaoff(ctx).execute(out code, out emsg, actas, "0", out msg);
               // The location variable is cleared before the assertions, so a failing assertion
               // does not leave it set for later tests.
               Environment.SetEnvironmentVariable("GX_wsactaoffLocation", null);
               Assert.NotEqual(0, code);
               Assert.Contains("Acta sin VIN", emsg);
               // The acta without a VIN ends at 9, not back at 6.
               Assert.Equal(9L, t.Scalar("select Acta_Combustible from ActaEntrega where Acta_TGT_FGNR = ''"));
            }
         }
      }
   }
}
