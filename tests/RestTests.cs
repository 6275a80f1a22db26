/*
 * Posts one JSON audit record to the rest/pauditoria service of a web host started over a fresh
 * data folder. It then reads the Auditoria table back with SQL to check that exactly one row was
 * written, with each posted field in its own column.
 */
using System.Net.Http;
using System.Threading.Tasks;
using System.Text;
using Xunit;
// The REST services over HTTP through the web host, as a caller posts to them.
namespace Tests
{
   public class RestTests
   {
      [Fact]
      public async Task AuditServiceWritesTheRowItIsPosted()
      {
         using (TempData t = new TempData())
         using (WebHost web = new WebHost())
         using (HttpClient http = new HttpClient())
         {
            string body = "{\"tbCountry\":\"PE\",\"Modulo\":\"VENTAS\",\"Tabla\":\"Cliente\",\"Reg\":\"Nombre\",\"ValAnt\":\"Ana\","
               + "\"ValNvo\":\"Ana Maria\",\"Tipo\":\"U\",\"Obs\":\"web\",\"UsrCod\":\"ADMIN\",\"Clave\":\"C001\",\"Clase\":\"CLI\"}";
            HttpResponseMessage r = await http.PostAsync(web.Url("rest/pauditoria"), new StringContent(body, Encoding.UTF8, "application/json"));
            // The response body is the assertion message, so a refused post shows what the host
            // answered.
            Assert.True(r.IsSuccessStatusCode, await r.Content.ReadAsStringAsync());
            Assert.Equal(1L, t.Scalar("select count(*) from Auditoria"));
            // The columns are joined with | in the order the body posts them; the trailing 0 is
            // AudPlataforma, which the body does not post.
            Assert.Equal("PE|VENTAS|Cliente|Nombre|Ana|Ana Maria|U|web|ADMIN|C001|CLI|0", t.Scalar(
               "select tbCountry||'|'||AudModulo||'|'||AudTabla||'|'||AudReg||'|'||AudVal_ant||'|'||AudVal_nvo||'|'||AudTipoAud"
               + "||'|'||AudObs||'|'||AudUsrCod||'|'||AudClave||'|'||AudClase||'|'||AudPlataforma from Auditoria"));
         }
      }
   }
}
