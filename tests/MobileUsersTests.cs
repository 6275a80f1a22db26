/*
 * Covers mobile users in two ways. MobileUsersTests runs the access-type procedures directly on a
 * TempData store, checks the rows they leave, and asks the pmovilpuede REST service whether a user
 * and password may enter. MobileUsersPagesTests shares one Site across its tests through
 * IClassFixture, so its data lives on between tests; each test therefore adds users with its own
 * code prefix and filters the list page by it before acting. Page actions are posted as event
 * names, some with a four-digit row suffix, and results are read from the returned HTML, redirect
 * locations and the store.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Programs;
using Xunit;
// Mobile users: access types granted by procedure (043), the app's password check over
// REST (061), the list page with block, reset and export (048), the dummy transaction (037).
namespace Tests
{
   public class MobileUsersTests
   {
      /// <summary>
      /// Opens the Default data store through a new context and closes its connection before the
      /// test writes its rows.
      /// </summary>
      static void Create(TempData t)
      {
         ((GeneXus.Data.GxDataStore)new GxContext().GetDataStore("Default")).Connection.Close();
      }

      /// <summary>
      /// Each user gets its own key from Crypto.GetEncryptionKey. The password is stored as
      /// Encrypt64 under that key in MUsrxPass, with the key beside it in MUsrxClave, and
      /// pmovilpuede returns it decrypted as Passwordp. State 0 is active and 1 is blocked, as the
      /// password test shows.
      /// </summary>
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
            // Two objects of type VEN and one of type ADM.
            t.Exec("insert into MobileTipoAccesoObjetos (MTipoAccCod, MTipoAccObjCod, MTipoAccObjNom, MTipoAccObjEst) values ('VEN', 'ACTAS', 'Actas', 0), ('VEN', 'FOTOS', 'Fotos', 0), ('ADM', 'CARGA', 'Carga', 0)");
            // Only the granted type's objects are flagged, not another type's.
            new pingresomobilusuariostiposacceso().execute("U1", "VEN", 0);
            // State 0 gives the type row state 0 and each VEN object the flag S. The result reads
            // the type state, a bar, then object:flag pairs.
            Assert.Equal("0|ACTAS:S FOTOS:S", t.Scalar("select (select MUsrTipAccEst from MobileUsuarioTipo where MUsrCod = 'U1' and MTipoAccCod = 'VEN') || '|' || group_concat(MTipoAccObjCod || ':' || MTipoAccObjUsuEst, ' ') from MobileUsuarioTipoObjeto where MUsrCod = 'U1' and MTipoAccCod = 'VEN'"));
            // The type is there: each object's insert finds its key taken (status 1) and updates the flag.
            new pingresomobilusuariostiposacceso().execute("U1", "VEN", 1);
            // State 1 turns every flag to N.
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
            // On the first call neither the type row nor the object row exists, so both are
            // inserted, with state 0 and flag S.
            new ingresomobilusuariostiposaccesoobj().execute(ref user, ref type, ref obj, ref sw, ref state);
            Assert.Equal("0|S", t.Scalar("select MUsrTipAccEst || '|' || MTipoAccObjUsuEst from MobileUsuarioTipo join MobileUsuarioTipoObjeto using (MUsrCod, MTipoAccCod)"));
            sw = "N";
            state = 1;
            new ingresomobilusuariostiposaccesoobj().execute(ref user, ref type, ref obj, ref sw, ref state);
            // The second call updates the same row: the number of object rows stays 1.
            Assert.Equal("1|N|1", t.Scalar("select MUsrTipAccEst || '|' || MTipoAccObjUsuEst || '|' || (select count(*) from MobileUsuarioTipoObjeto) from MobileUsuarioTipo join MobileUsuarioTipoObjeto using (MUsrCod, MTipoAccCod)"));
         }
      }

      static string Puede(WebHost web, string user, string password)
      {
         using (HttpClient http = new HttpClient())
         {
            // Posts the code and password as JSON, requires a success status, and returns the raw
            // JSON for exact or partial matching.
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
               // The whole answer is compared, so the field names, casing included, and their
               // order are fixed.
               Assert.Equal("{\"Puede\":1,\"USRnAME\":\"ANA PEREZ\",\"Usremail\":\"ana@x.test\",\"usrPerfil\":\"VEN\",\"UsrComa\":\"SANTIAGO\",\"MUsrCambiar\":1,\"existe\":1,\"MUsrEst\":0,\"Passwordp\":\"clave1\"}", Puede(web, "ANA", "clave1"));
               Assert.Contains("\"Puede\":0,", Puede(web, "ANA", "otra"));
               // A wrong password also blanks Passwordp.
               Assert.Contains("\"Passwordp\":\"\"", Puede(web, "ANA", "otra"));
               // A blocked user's right password does not let it in.
               Assert.Contains("\"Puede\":0,", Puede(web, "BETO", "clave2"));
               // An unknown code gives existe 0.
               Assert.Contains("\"existe\":0,", Puede(web, "NADIE", "x"));
            }
         }
      }
   }

   /// <summary>
   /// xUnit builds one instance per test, so the constructor runs before each test. insert or
   /// ignore lets the agent rows be added again without error, and each test gets a fresh Browser.
   /// </summary>
   public class MobileUsersPagesTests : IClassFixture<Site>
   {
      readonly Site site;
      readonly Browser b;
      const string List = "mantenedorusuariosmobile.aspx?CL";

      public MobileUsersPagesTests(Site site)
      {
         this.site = site;
         b = new Browser(site);
         site.Data.Exec("insert or ignore into AGENTE (tbCountry, CODIGOAGENTE, RZAGENTE, AgenteNombreCorto) values ('CL', 10, 'AUTOS SA', 'AUTOS'), ('CL', 20, 'MOTORES LTDA', 'MOTORES')");
         site.Data.Exec("insert or ignore into AGENTELocales (tbCountry, CODIGOAGENTE, AgenteLocalId, AgenteDirDest) values ('CL', 10, 'L1', 'Av. Uno 100')");
      }

      /// <summary>
      /// insert or replace keeps a rerun with the same code from failing. The email is the code in
      /// lower case at x.test, and MUsrxPass starts as 'old' so that a password change can be seen.
      /// </summary>
      void AddUser(string code, string name, int state, int agent)
      {
         site.Data.Exec($"insert or replace into MobileUsuario (MUsrCod, MUsrName, MUsrRut, MUsrDv, MUsrEmail, MUsrEst, MUsrPerfil, tbCountry, CODIGOAGENTE, AgenteLocalId, MUsrxPass, MUsrxClave) values ('{code}', '{name}', 12345678, '5', '{code.ToLower()}@x.test', {state}, 'VEN', 'CL', {agent}, 'L1', 'old', 'oldkey')");
      }

      /// <summary>
      /// Reads the value of each grid row's MUSRCOD_nnnn input in page order, where MUSRCOD_0001 is
      /// the first row.
      /// </summary>
      string[] Codes => Regex.Matches(b.Page, "MUSRCOD_[0-9]{4}\" value=\"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();

      [Fact]
      public void ListFiltersByCodeStateAndAgentAndKeepsTheFilters()
      {
         AddUser("FA1", "ANA", 0, 10);
         AddUser("FA2", "LUIS", 1, 20);
         AddUser("FA3", "ANA MARIA", 0, 20);
         b.SignIn("CHILE", "<initial-password>");
         b.Get(List);
         // Each agent option reads code, dash, short name.
         Assert.Contains("<option value=\"20\">20-MOTORES</option>", b.Page);
         // Blank code and name, state 0 (the first), agent 0 (all).
         b.Post(List, "EREFRESH.", "vFUSRCOD=fa");
         Assert.Equal(new[] { "FA1", "FA3" }, Codes);
         // State 9 lets every state through, so FA2 appears.
         b.Post(List, "EREFRESH.", "vFUSRCOD=FA", "vMUSREST=9");
         Assert.Equal(new[] { "FA1", "FA2", "FA3" }, Codes);
         // Agent 20 keeps FA2 and FA3, and the name filter ana, matched regardless of case, leaves
         // ANA MARIA.
         b.Post(List, "EREFRESH.", "vFUSRCOD=FA", "vMUSREST=9", "vCODIGOAGENTE=20", "vFUSRNAME=ana");
         Assert.Equal(new[] { "FA3" }, Codes);
         // The code, name and agent filters come back from the session on the next visit.
         b.Get(List);
         // The code comes back in upper case.
         Assert.Contains("vFUSRCOD\" value=\"FA\"", b.Page);
         Assert.Equal(new[] { "FA3" }, Codes);
      }

      [Fact]
      public void UnsignedVisitorGoesToSignIn()
      {
         Browser other = new Browser(site);
         other.Get(List);
         // The response is a 302 to the sign-in page instead of the list.
         Assert.Equal(HttpStatusCode.Found, other.Status);
         Assert.Equal("applogin.aspx?", other.Location);
      }

      [Fact]
      public void BlockAndUnblockPostedRowsSetTheState()
      {
         AddUser("BQ1", "UNO", 0, 10);
         AddUser("BQ2", "DOS", 0, 10);
         b.SignIn("CHILE", "<initial-password>");
         b.Get(List);
         b.Post(List, "EREFRESH.", "vFUSRCOD=BQ", "vMUSREST=9", "vCODIGOAGENTE=0");
         // The suffix picks the grid row: 0002 is BQ2, the second row in code order, so only BQ2
         // becomes 1.
         b.Post(List, "E'BLOQUEA'.0002");
         Assert.Equal("0|1", site.Data.Scalar("select group_concat(MUsrEst, '|') from (select MUsrEst from MobileUsuario where MUsrCod like 'BQ%' order by MUsrCod)"));
         b.Post(List, "E'DESBLOQUEA'.0002");
         Assert.Equal(0L, site.Data.Scalar("select MUsrEst from MobileUsuario where MUsrCod = 'BQ2'"));
      }

      [Fact]
      public void HabilitarMailsANewPasswordThatTheAppAccepts()
      {
         AddUser("HB1", "UNO", 0, 10);
         b.SignIn("CHILE", "<initial-password>");
         b.Get(List);
         b.Post(List, "EREFRESH.", "vFUSRCOD=HB1", "vMUSREST=9", "vCODIGOAGENTE=0");
         // Without the mail template nothing is sent and the password stays.
         site.Data.Exec("delete from ERPCorreos where CorreosCodigo = 20");
         // Without the template the page shows a message instead of the success text.
         Assert.DoesNotContain("Contrase&#241;a reestablecida", b.Post(List, "E'HABILITAR'.0001"));
         Assert.Contains("gx-message", b.Page);
         Assert.Equal("old", site.Data.Scalar("select MUsrxPass from MobileUsuario where MUsrCod = 'HB1'"));
         using (SmtpSink sink = new SmtpSink())
         {
            // Authentication is 0, so the sink is sent no AUTH. The page fills #USRCOD# and
            // #PASSWORD# for the user being reset.
            site.Data.Exec($"insert into ERPCorreos (tbCountry, CorreosCodigo, CorreosServidor, CorreosPort, CorreosAutentificacion, CorreosSecurity, CorreosDeName, CorreosDeMail, CorreosEstado, CorreosAsunto, CorreosBody, CorreosPie) values ('CL', 20, '127.0.0.1', {sink.Port}, 0, 0, 'Usuarios', 'app@dealer.test', 0, 'Clave de #USRCOD#', '<p>Hola #NAME#, su clave es #PASSWORD#</p>', '')");
            Assert.Contains("Contrase&#241;a reestablecida y enviada al correo", b.Post(List, "E'HABILITAR'.0001"));
            SmtpSink.Mail m = sink.Single();
            Assert.Equal(new[] { "hb1@x.test" }, m.Rcpt);
            Assert.Equal("Clave de HB1", m.Header("Subject"));
            // \w+ stops at the closing </p>, so the new password is taken as word characters,
            // eight of them.
            string password = Regex.Match(m.Html, "su clave es (\\w+)").Groups[1].Value;
            Assert.Equal(8, password.Length);
            // The stored value changes, and pmovilpuede below accepts the mailed password.
            Assert.NotEqual("old", site.Data.Scalar("select MUsrxPass from MobileUsuario where MUsrCod = 'HB1'"));
            using (HttpClient http = new HttpClient())
            {
               string answer = http.PostAsync(site.Url + "rest/pmovilpuede", new StringContent("{\"UsrCod\":\"HB1\",\"Password\":\"" + password + "\"}", Encoding.UTF8, "application/json")).Result.Content.ReadAsStringAsync().Result;
               Assert.StartsWith("{\"Puede\":1,", answer);
            }
         }
      }

      [Fact]
      public void ExcelExportsTheFilteredListAndInsertarOpensTheUserPage()
      {
         AddUser("EX1", "EXPORTADO", 0, 10);
         AddUser("EX2", "OTRO", 0, 20);
         AddUser("EX3", "BLOQUEADO", 1, 10);
         b.SignIn("CHILE", "<initial-password>");
         b.Get(List);
         // The export takes the filters the list last showed (kept in the session), the state too.
         b.Post(List, "EREFRESH.", "vFUSRCOD=EX", "vMUSREST=9", "vCODIGOAGENTE=10");
         b.Post(List, "E'EXCEL'.");
         // The file is named after the signed-in user.
         Assert.Equal("PublicTempStorage/UsuarioMobile_CHILE.xls", b.Location);
         string xls = b.Get(b.Location);
         Assert.Contains("EX1", xls);
         Assert.Contains("AUTOS SA", xls);
         // The agent name and the local address come from the AGENTE and AGENTELocales rows the
         // constructor added.
         Assert.Contains("Av. Uno 100", xls);
         Assert.Contains("EX3", xls);
         // EX3 is blocked, but state 9 keeps it; EX2 belongs to agent 20.
         Assert.DoesNotContain("EX2", xls);
         b.Get(List);
         b.Post(List, "E'INSERTAR'.");
         // Opens the user page in insert mode, with the country and the signed-in user in the
         // parameters.
         Assert.Equal("mobileusuario.aspx?CL,,CHILE,INS", b.Location);
      }

      [Fact]
      public void DummyTransactionCreatesShowsAndDeletesAUser()
      {
         b.SignIn("CHILE", "<initial-password>");
         const string Ins = "dummyusuariomobile.aspx?,INS";
         // The code is typed in lower case and stored in upper case as DM1. The creation date is
         // read day first, as the stored value shows. Agent 99 has no row.
         string[] fields = { "MUSRCOD=dm1", "MUSRNAME=DUMMY UNO", "MUSRRUT=12345678", "MUSRDV=5", "MUSREMAIL=dm1@x.test", "MUSRPERFIL=JEF",
            "MUSRCREACION=01/12/2026", "MUSRULTCON=02/12/26 10:30", "TBCOUNTRY=CL", "CODIGOAGENTE=99", "AGENTELOCALID=" };
         b.Get(Ins);
         Assert.Contains("No existe &#39;Agente&#39;.", b.Post(Ins, "EENTER.", fields));
         // With a valid agent, a creation year far in the past is refused as out of range, and
         // neither attempt writes a row.
         Assert.Contains("Campo Fecha Creaci&#243;n fuera de rango", b.Post(Ins, "EENTER.", fields.Select(f => f.Replace("CODIGOAGENTE=99", "CODIGOAGENTE=10").Replace("01/12/2026", "01/12/1700")).ToArray()));
         Assert.Equal(0L, site.Data.Scalar("select count(*) from MobileUsuario where MUsrCod = 'DM1'"));
         b.Post(Ins, "EENTER.", fields.Select(f => f.Replace("CODIGOAGENTE=99", "CODIGOAGENTE=10")).ToArray());
         Assert.Equal("DUMMY UNO|12345678|JEF|2026-12-01|2026-12-02 10:30:00|10", site.Data.Scalar("select MUsrName||'|'||MUsrRut||'|'||MUsrPerfil||'|'||date(MUsrCreacion)||'|'||datetime(MUsrUltCon)||'|'||CODIGOAGENTE from MobileUsuario where MUsrCod = 'DM1'"));
         // Viewer mode shows the saved values without the confirm event.
         Assert.Contains("name=\"MUSRNAME\" value=\"DUMMY UNO\"", b.Get("dummyusuariomobile.aspx?viewer,DM1"));
         Assert.DoesNotContain("EENTER.", b.Page);
         // Delete mode: the record is reached with the toolbar, then Confirmar deletes it; a user
         // with access types stays.
         site.Data.Exec("insert into MobileUsuario (MUsrCod, MUsrName, tbCountry) values ('ZZZ1', 'CON TIPOS', 'CL'), ('ZZZ2', 'ULTIMO', 'CL')");
         site.Data.Exec("insert into MobileUsuarioTipo (MUsrCod, MTipoAccCod, MUsrTipAccEst) values ('ZZZ1', 'VEN', 0)");
         const string Dlt = "dummyusuariomobile.aspx?x,DLT";
         b.Get(Dlt);
         // ELAST moves to the last code, and ZZZ2 sorts after every other code these tests add.
         Assert.Contains("name=\"MUSRCOD\" value=\"ZZZ2\"", b.Post(Dlt, "ELAST."));
         // EENTER in delete mode confirms the delete.
         b.Post(Dlt, "EENTER.");
         Assert.Equal(0L, site.Data.Scalar("select count(*) from MobileUsuario where MUsrCod = 'ZZZ2'"));
         Assert.Contains("name=\"MUSRCOD\" value=\"ZZZ1\"", b.Post(Dlt, "ELAST."));
         b.Post(Dlt, "EENTER.");
         // ZZZ1 has a MobileUsuarioTipo row, so its delete is refused with a message and the user
         // stays.
         Assert.Equal(1L, site.Data.Scalar("select count(*) from MobileUsuario where MUsrCod = 'ZZZ1'"));
         Assert.Contains("gx-message", b.Page);
      }
   }
}
