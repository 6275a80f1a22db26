/*
 * Exercises the host's REST endpoints over HTTP. Each test gets its own TempData store and
 * WebHost, sends requests with Send, and checks status codes, fields pulled from the JSON answers
 * by regex, and rows read straight from the store. Changes follow a read-then-write cycle: a PUT
 * must send back the Hash field from a GET, and a hash that no longer matches the stored row gives
 * 409 Conflict. Attachment lines need their acta to exist, so those tests call Seed first.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;
// The mobile side's REST services over HTTP through the web host: the attachment lines
// (008) and device records (010) kept through business components, the offline-event hook (040)
// and pguardar (060).
namespace Tests
{
   public class MobileRestTests
   {
      /// <summary>
      /// Key of the acta that Seed inserts; an attachment line is addressed as this key, a comma
      /// and the line number.
      /// </summary>
      const string Fgnr = "WVW12345678901234";

      /// <summary>
      /// The status is not checked here, so 4xx and 5xx come back as responses for the test to
      /// assert. SendAsync buffers the content by default, so Body can still read it after the
      /// client is disposed.
      /// </summary>
      static HttpResponseMessage Send(WebHost web, string method, string path, string json = null)
      {
         using (HttpClient http = new HttpClient())
         {
            HttpRequestMessage m = new HttpRequestMessage(new HttpMethod(method), web.Url(path));
            if (json != null)
               m.Content = new StringContent(json, Encoding.UTF8, "application/json");
            return http.SendAsync(m).Result;
         }
      }

      static string Body(HttpResponseMessage r) => r.Content.ReadAsStringAsync().Result;

      /// <summary>
      /// Returns an empty string when the answer has no Hash field.
      /// </summary>
      static string Hash(HttpResponseMessage r) => Regex.Match(Body(r), "\"Hash\":\"([^\"]*)\"").Groups[1].Value;

      // A data store made by the program (a first request creates it from db/), with one acta.
      static void Seed(TempData t, WebHost web)
      {
         // The answer is ignored; the request only makes the program create the store, which must
         // exist before the insert.
         Send(web, "GET", "rest/mobileclientinformation/none");
         t.Exec("insert into ActaEntrega(Acta_TGT_FGNR, tbCountry) values('" + Fgnr + "', 'CL')");
      }

      [Fact]
      public void AttachmentLineIsPostedReadChangedAndDeleted()
      {
         using (TempData t = new TempData())
         using (WebHost web = new WebHost())
         {
            Seed(t, web);
            string line = "rest/actaentregaanexos/" + Fgnr + ",1";
            HttpResponseMessage r = Send(web, "POST", line, "{\"ActaAnexoName\":\"Foto1\",\"ActaAnexoExt\":\"jpg\"}");
            Assert.Equal(HttpStatusCode.Created, r.StatusCode);
            r = Send(web, "GET", line);
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            Assert.Contains("\"ActaAnexoLinea\":1,\"ActaAnexoName\":\"Foto1\"", Body(r));
            // Hash(r) reads the GET just made before r is replaced.
            r = Send(web, "PUT", line, "{\"ActaAnexoName\":\"Firma\",\"ActaAnexoExt\":\"png\",\"Hash\":\"" + Hash(r) + "\"}");
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            Assert.Equal("Firma|png", t.Scalar("select ActaAnexoName||'|'||ActaAnexoExt from ActaEntregaAnexos"));
            // One key alone is the defaults' read, not a line.
            Assert.Contains("\"ActaAnexoLinea\":0", Body(Send(web, "GET", "rest/actaentregaanexos/" + Fgnr)));
            Assert.Equal(HttpStatusCode.OK, Send(web, "DELETE", line).StatusCode);
            Assert.Equal(0L, t.Scalar("select count(*) from ActaEntregaAnexos"));
            // A second DELETE finds no row and gives 404.
            Assert.Equal(HttpStatusCode.NotFound, Send(web, "DELETE", line).StatusCode);
         }
      }

      [Fact]
      public void AttachmentLineRefusals()
      {
         using (TempData t = new TempData())
         using (WebHost web = new WebHost())
         {
            Seed(t, web);
            string line = "rest/actaentregaanexos/" + Fgnr + ",2";
            // With check=true the POST is validated and answered 200, but nothing is written.
            HttpResponseMessage r = Send(web, "POST", line + "?check=true", "{\"ActaAnexoName\":\"Cedula1\"}");
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            Assert.Equal(0L, t.Scalar("select count(*) from ActaEntregaAnexos"));
            Assert.Equal(HttpStatusCode.Created, Send(web, "POST", line, "{\"ActaAnexoName\":\"Cedula1\"}").StatusCode);
            // A POST on the same key again gives 409, and the first row stays.
            r = Send(web, "POST", line, "{\"ActaAnexoName\":\"Cedula2\"}");
            Assert.Equal(HttpStatusCode.Conflict, r.StatusCode);
            Assert.Contains("El registro ya existe", Body(r));
            // The hash is taken before SQL changes the row behind the service.
            string stale = Hash(Send(web, "GET", line));
            t.Exec("update ActaEntregaAnexos set ActaAnexoName = 'Otro'");
            r = Send(web, "PUT", line, "{\"ActaAnexoName\":\"Cedula3\",\"Hash\":\"" + stale + "\"}");
            Assert.Equal(HttpStatusCode.Conflict, r.StatusCode);
            Assert.Contains("ActaEntregaAnexos fue modificado", Body(r));
            Assert.Equal("Otro", t.Scalar("select ActaAnexoName from ActaEntregaAnexos"));
            r = Send(web, "POST", "rest/actaentregaanexos/NOEXISTE,1", "{\"ActaAnexoName\":\"Foto1\"}");
            // A line whose acta does not exist is refused with 400 and nothing is added, so the
            // count stays at the one earlier row.
            Assert.Equal(HttpStatusCode.BadRequest, r.StatusCode);
            Assert.Contains("No existe 'Acta Entrega'", Body(r));
            Assert.Equal(1L, t.Scalar("select count(*) from ActaEntregaAnexos"));
         }
      }

      [Fact]
      public void DeviceRecordIsPostedReadChangedAndDeleted()
      {
         using (TempData t = new TempData())
         using (WebHost web = new WebHost())
         {
            // An unknown device id reads as 404.
            Assert.Equal(HttpStatusCode.NotFound, Send(web, "GET", "rest/mobileclientinformation/tablet-1").StatusCode);
            Assert.Equal(HttpStatusCode.Created, Send(web, "POST", "rest/mobileclientinformation/tablet-1", "{}").StatusCode);
            HttpResponseMessage r = Send(web, "GET", "rest/mobileclientinformation/tablet-1");
            Assert.Contains("\"Deviceid\":\"tablet-1\"", Body(r));
            // A PUT with a hash that was never issued is refused. The hash from the GET is
            // accepted even though the body changes no field.
            Assert.Equal(HttpStatusCode.Conflict, Send(web, "PUT", "rest/mobileclientinformation/tablet-1", "{\"Hash\":\"old\"}").StatusCode);
            Assert.Equal(HttpStatusCode.OK, Send(web, "PUT", "rest/mobileclientinformation/tablet-1", "{\"Hash\":\"" + Hash(r) + "\"}").StatusCode);
            Assert.Equal(HttpStatusCode.OK, Send(web, "DELETE", "rest/mobileclientinformation/tablet-1").StatusCode);
            Assert.Equal(0L, t.Scalar("select count(*) from MobileClientInformation"));
            // The key is optional on a POST: without it the record takes the empty key.
            Assert.Equal(HttpStatusCode.Created, Send(web, "POST", "rest/mobileclientinformation", "{\"Deviceid\":\"x\"}").StatusCode);
            Assert.Equal("", t.Scalar("select Deviceid from MobileClientInformation"));
         }
      }

      [Fact]
      public void UploadKeepsTheFileInTheUploadFolder()
      {
         using (TempData t = new TempData())
         using (WebHost web = new WebHost())
         using (HttpClient http = new HttpClient())
         {
            // The bytes are posted raw, typed image/jpeg, without form encoding.
            ByteArrayContent bytes = new ByteArrayContent(new byte[] { 0xFF, 0xD8, 0x00, 0x7B });
            bytes.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("image/jpeg");
            HttpResponseMessage r = http.PostAsync(web.Url("rest/actaentregaanexos/gxobject"), bytes).Result;
            Assert.Equal(HttpStatusCode.Created, r.StatusCode);
            // The answer names the stored file as gxupload:<name>. \w+ takes the name, and the
            // file is then found under data/uploads in the temp folder with the same bytes.
            string name = Regex.Match(Body(r), "\"object_id\":\"gxupload:(\\w+)\"").Groups[1].Value;
            Assert.Equal(new byte[] { 0xFF, 0xD8, 0x00, 0x7B }, File.ReadAllBytes(Path.Combine(t.Dir, "data", "uploads", name)));
         }
      }

      // An image posted as an upload token takes the uploaded file, which the host serves.
      [Fact]
      public void AttachmentImagePostedAsUploadTokenIsServed()
      {
         using (TempData t = new TempData())
         using (WebHost web = new WebHost())
         using (HttpClient http = new HttpClient())
         {
            Seed(t, web);
            byte[] jpeg = { 0xFF, 0xD8, 0xFF, 0xE0, 0x29, 0x00, 0xFF, 0xD9 };
            ByteArrayContent bytes = new ByteArrayContent(jpeg);
            bytes.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("image/jpeg");
            // The upload token, with its prefix, is what the attachment's image field takes.
            string token = Regex.Match(Body(http.PostAsync(web.Url("rest/actaentregaanexos/gxobject"), bytes).Result), "gxupload:\\w+").Value;
            string line = "rest/actaentregaanexos/" + Fgnr + ",1";
            Assert.Equal(HttpStatusCode.Created, Send(web, "POST", line, "{\"ActaAnexoName\":\"Foto1\",\"ActaAnexoImagen\":\"" + token + "\"}").StatusCode);
            // The GET answer gives the image address in ActaAnexoImagen_GXI with '/' escaped as \/
            // in JSON; the escape is undone before the address is requested.
            string address = Regex.Match(Body(Send(web, "GET", line)), "\"ActaAnexoImagen_GXI\":\"([^\"]+)\"").Groups[1].Value.Replace("\\/", "/");
            Assert.Equal(jpeg, http.GetByteArrayAsync(web.Url(address)).Result);
         }
      }

      [Fact]
      public void EventHookReturnsBothListsAsPosted()
      {
         using (TempData t = new TempData())
         using (WebHost web = new WebHost())
         {
            string events = "\"GxPendingEvents\":[{\"EventId\":\"e1\",\"EventBC\":\"ActaEntregaAnexos\",\"EventAction\":1,\"EventData\":\"\"}]";
            string results = "\"EventResults\":[{\"EventId\":\"e1\",\"EventStatus\":0,\"EventErrors\":\"\"}]";
            // The request holds the pending events, the sync info and the results. The answer must
            // be the two lists exactly as posted, in the same order and spacing, with GxSyncroInfo
            // left out.
            HttpResponseMessage r = Send(web, "POST", "rest/gxbeforeeventreplicator", "{" + events + ",\"GxSyncroInfo\":{\"SyncTimestamp\":\"x\"}," + results + "}");
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            Assert.Equal("{" + events + "," + results + "}", Body(r));
         }
      }

      [Fact]
      public void PguardarSavesTheActaAndUpdatesAnAccessorySavedAgain()
      {
         using (TempData t = new TempData())
         using (WebHost web = new WebHost())
         {
            Seed(t, web);
            // One acta with two accessories. The same document is posted twice, the second time
            // with accessory 2 renamed.
            string acta = "{\"SDTActaDeEntrega\":{\"Acta_TGT_FGNR\":\"" + Fgnr + "\",\"tbCountry\":\"CL\",\"Acta_KM\":15,\"Acta_Estado\":\"A\","
               + "\"Acta_PlacaPatente\":\"ABCD12\",\"Acta_Usuario\":\"CHILE\",\"Acta_RC13_Nombres\":\"Ana\",\"Acta_Fecha\":\"2026-12-13\",\"Accesorios\":["
               + "{\"AccCodigo\":1,\"Acta_Acc_Nombre\":\"Pisos\",\"Acta_Acc_Orden\":1,\"AccTicket\":1},"
               + "{\"AccCodigo\":2,\"Acta_Acc_Nombre\":\"Radio\",\"Acta_Acc_Orden\":2,\"AccTicket\":0}]},\"error\":\"\"}";
            Assert.Equal(HttpStatusCode.OK, Send(web, "POST", "rest/pguardar", acta).StatusCode);
            // Saving again updates the acta and its accessories in place: the final rows show one
            // acta and two accessories, the second with the new name.
            Assert.Equal(HttpStatusCode.OK, Send(web, "POST", "rest/pguardar", acta.Replace("Radio", "Radio USB")).StatusCode);
            Assert.Equal("15|A|ABCD12|CHILE|Ana|2026-12-13", t.Scalar("select Acta_KM||'|'||Acta_Estado||'|'||Acta_PlacaPatente||'|'||Acta_Usuario"
               + "||'|'||Acta_RC13_Nombres||'|'||Acta_Fecha from ActaEntrega"));
            // The subquery sorts by AccCodigo, and each accessory reads code:name:order:ticket.
            Assert.Equal("1:Pisos:1:1,2:Radio USB:2:0", t.Scalar("select group_concat(AccCodigo||':'||Acta_Acc_Nombre||':'||Acta_Acc_Orden||':'||AccTicket)"
               + " from (select * from ActaEntregaAccesorios order by AccCodigo)"));
         }
      }
   }
}
