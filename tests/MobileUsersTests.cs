using System.Net.Http;
using System.Text;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Programs;
using Xunit;
// Mobile users (issue 11): access types granted by procedure (043), the app's password check over
// REST (061), the list page with block, reset and export (048), the dummy transaction (037).
namespace Tests
{
   public class MobileUsersTests
   {
      static void Create(TempData t)
      {
         ((GeneXus.Data.GxDataStore)new GxContext().GetDataStore("Default")).Connection.Close();
      }

      static void User(TempData t, string code, string password, int state)
      {
         string key = Crypto.GetEncryptionKey();
         t.Exec($"insert into MobileUsuario (MUsrCod, MUsrName, MUsrEmail, MUsrEst, MUsrPerfil, MUsrComa, MUsrCambiar, MUsrxPass, MUsrxClave, tbCountry, CODIGOAGENTE) values ('{code}', 'ANA PEREZ', 'ana@x.test', {state}, 'VEN', 'SANTIAGO', 1, '{Crypto.Encrypt64(password, key)}', '{key}', 'CL', 10)");
      }

      [Fact]
      public void GrantingATypeFlagsEachObjectAndARevokeUpdatesTheFlags()
      {
         using (TempData t = new TempData())
         {
            Create(t);
            t.Exec("insert into MobileTipoAccesoObjetos (MTipoAccCod, MTipoAccObjCod, MTipoAccObjNom, MTipoAccObjEst) values ('VEN', 'ACTAS', 'Actas', 0), ('VEN', 'FOTOS', 'Fotos', 0)");
            new pingresomobilusuariostiposacceso().execute("U1", "VEN", 0);
            Assert.Equal("0|ACTAS:S FOTOS:S", t.Scalar("select (select MUsrTipAccEst from MobileUsuarioTipo where MUsrCod = 'U1' and MTipoAccCod = 'VEN') || '|' || group_concat(MTipoAccObjCod || ':' || MTipoAccObjUsuEst, ' ') from MobileUsuarioTipoObjeto where MUsrCod = 'U1' and MTipoAccCod = 'VEN'"));
            // The type is there: each object's insert finds its key taken (status 1) and updates the flag.
            new pingresomobilusuariostiposacceso().execute("U1", "VEN", 1);
            Assert.Equal("1|ACTAS:N FOTOS:N", t.Scalar("select (select MUsrTipAccEst from MobileUsuarioTipo where MUsrCod = 'U1' and MTipoAccCod = 'VEN') || '|' || group_concat(MTipoAccObjCod || ':' || MTipoAccObjUsuEst, ' ') from MobileUsuarioTipoObjeto where MUsrCod = 'U1' and MTipoAccCod = 'VEN'"));
         }
      }

      [Fact]
      public void SettingOneObjectInsertsWhenTheUpdateFindsNoRowThenUpdates()
      {
         using (TempData t = new TempData())
         {
            Create(t);
            string user = "U2", type = "VEN", obj = "ACTAS", sw = "S";
            short state = 0;
            new ingresomobilusuariostiposaccesoobj().execute(ref user, ref type, ref obj, ref sw, ref state);
            Assert.Equal("0|S", t.Scalar("select MUsrTipAccEst || '|' || MTipoAccObjUsuEst from MobileUsuarioTipo join MobileUsuarioTipoObjeto using (MUsrCod, MTipoAccCod)"));
            sw = "N";
            state = 1;
            new ingresomobilusuariostiposaccesoobj().execute(ref user, ref type, ref obj, ref sw, ref state);
            Assert.Equal("1|N|1", t.Scalar("select MUsrTipAccEst || '|' || MTipoAccObjUsuEst || '|' || (select count(*) from MobileUsuarioTipoObjeto) from MobileUsuarioTipo join MobileUsuarioTipoObjeto using (MUsrCod, MTipoAccCod)"));
         }
      }

      static string Puede(WebHost web, string user, string password)
      {
         using (HttpClient http = new HttpClient())
         {
            HttpResponseMessage r = http.PostAsync(web.Url("rest/pmovilpuede"), new StringContent("{\"UsrCod\":\"" + user + "\",\"Password\":\"" + password + "\"}", Encoding.UTF8, "application/json")).Result;
            string body = r.Content.ReadAsStringAsync().Result;
            Assert.True(r.IsSuccessStatusCode, body);
            return body;
         }
      }

      [Fact]
      public void TheAppsPasswordCheckAnswersOverRest()
      {
         using (TempData t = new TempData())
         {
            Create(t);
            User(t, "ANA", "clave1", 0);
            User(t, "BETO", "clave2", 1);
            using (WebHost web = new WebHost())
            {
               Assert.Equal("{\"Puede\":1,\"USRnAME\":\"ANA PEREZ\",\"Usremail\":\"ana@x.test\",\"usrPerfil\":\"VEN\",\"UsrComa\":\"SANTIAGO\",\"MUsrCambiar\":1,\"existe\":1,\"MUsrEst\":0,\"Passwordp\":\"clave1\"}", Puede(web, "ANA", "clave1"));
               Assert.Contains("\"Puede\":0,", Puede(web, "ANA", "otra"));
               Assert.Contains("\"Passwordp\":\"\"", Puede(web, "ANA", "otra"));
               // A blocked user's right password does not let it in.
               Assert.Contains("\"Puede\":0,", Puede(web, "BETO", "clave2"));
               Assert.Contains("\"existe\":0,", Puede(web, "NADIE", "x"));
            }
         }
      }
   }
}
