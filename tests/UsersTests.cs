using Xunit;
// Issue 10 over HTTP through the host: 007 erpusuario (a user and its brands), 054 mobiletipoacceso
// (an access type and its objects), 055 mobileusuario (a mobile user, its agent and local) and 056
// mobileusuariotipoobjeto (a mobile user's access type and its objects' flags).
namespace Tests
{
   public class UsersTests : IClassFixture<Site>
   {
      readonly Site site;
      readonly Browser b;

      public UsersTests(Site site)
      {
         this.site = site;
         b = new Browser(site);
         b.SignIn("CHILE", "<initial-password>");
         site.Data.Exec("insert or replace into AGENTE (tbCountry, CODIGOAGENTE, RZAGENTE, AgenteNombreCorto, AgenteEstado) values ('CL', 100, 'Dealer Uno', 'UNO', 0);"
            + "insert or replace into AGENTELocales (tbCountry, CODIGOAGENTE, AgenteLocalId, AgenteLocalEstado, AgenteDirDest) values ('CL', 100, 'L1', 0, 'Av Uno 123')");
      }

      string Db(string sql) => System.Convert.ToString(site.Data.Scalar(sql));

      [Fact]
      public void MobileUsuarioNeedsAgentAndLocalIsAuditedAndKeptWhileItHasAccessTypes()
      {
         const string ins = "mobileusuario.aspx?CL,,CHILE,INS", key = "mobileusuario.aspx?CL,MOB1,CHILE,";
         b.Get(ins);
         string page = b.Post(ins, "EENTER.", "MUSRCOD=MOB1", "MUSRNAME=Movil Uno", "MUSREMAIL=movil@uno.cl");
         Assert.Contains("ERROR: Debe Ingresar HDL", page);
         Assert.Contains("ERROR: Debe Ingresar Agente", page);
         // The local combo offers the chosen agent's locals once the agent is posted.
         Assert.Contains("<option value=\"L1\">L1-Av Uno 123</option>", b.Post(ins, "EENTER.", "CODIGOAGENTE=100"));
         b.Post(ins, "EENTER.", "CODIGOAGENTE=100", "AGENTELOCALID=L1");
         Assert.Equal("Movil Uno|CL|100|L1", Db("select MUsrName||'|'||tbCountry||'|'||CODIGOAGENTE||'|'||AgenteLocalId from MobileUsuario where MUsrCod = 'MOB1'"));
         Assert.Equal("5", Db("select count(*) from Auditoria where AudTabla = 'MobileUsuario' and AudTipoAud = 'INS' and AudUsrCod = 'CHILE'"));
         // An unknown agent is refused; a renamed user is audited with its old name.
         b.Get(key + "UPD");
         Assert.Contains("No existe &#39;Agente&#39;.", b.Post(key + "UPD", "EENTER.", "CODIGOAGENTE=555"));
         b.Get(key + "UPD");
         b.Post(key + "UPD", "EENTER.", "MUSRNAME=Movil Dos");
         Assert.Equal("Movil Uno>Movil Dos", Db("select AudVal_ant||'>'||AudVal_nvo from Auditoria where AudTabla = 'MobileUsuario' and AudReg = 'MUsrName' and AudTipoAud = 'UPD'"));
         // The password is shown decrypted with the row's own key.
         string clave = GeneXus.Encryption.Crypto.GetEncryptionKey();
         site.Data.Exec("update MobileUsuario set MUsrxClave = '" + clave + "', MUsrxPass = '" + GeneXus.Encryption.Crypto.Encrypt64("secreto1", clave) + "'");
         Assert.Contains("name=\"vPASSWORD\" value=\"secreto1\" readonly", b.Get(key + "DSP"));
         // A user with access types is not deleted; without them it is.
         site.Data.Exec("insert into MobileUsuarioTipo values ('MOB1', 'T1', 0)");
         b.Get(key + "DLT");
         Assert.Contains("No se puede eliminar", b.Post(key + "DLT", "EENTER."));
         Assert.Equal("1", Db("select count(*) from MobileUsuario"));
         site.Data.Exec("delete from MobileUsuarioTipo");
         b.Get(key + "DLT");
         b.Post(key + "DLT", "EENTER.");
         Assert.Equal("0", Db("select count(*) from MobileUsuario"));
      }
   }
}
