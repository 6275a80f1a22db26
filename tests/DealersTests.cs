using Xunit;
// Issue 8, dealers: pages 001 agente (a dealer and its branches), 002 agentekvps (a branch's codes per
// brand), 071 vendedores (a branch's salespeople) over HTTP through the host, and 045's procedures.
namespace Tests
{
   public class DealersTests : IClassFixture<Site>
   {
      readonly Site site;
      readonly Browser b;

      public DealersTests(Site site)
      {
         this.site = site;
         b = new Browser(site);
         b.SignIn("CHILE", "<initial-password>");
      }

      string Db(string sql) => System.Convert.ToString(site.Data.Scalar(sql));

      [Fact]
      public void AgenteWithBranchesInsertedRenamedAuditedAndRefusals()
      {
         const string ins = "agente.aspx?CL,0,CHILE,INS", upd = "agente.aspx?CL,101,CHILE,UPD";
         b.Get(ins);
         Assert.Contains("Los datos han sido agregados", b.Post(ins, "EENTER.", "CODIGOAGENTE=101", "RZAGENTE=Dealer Norte", "AGENTECORREO=norte@dealer.cl",
            "AGENTELOCALID_0001=L01", "AGENTEDIRDEST_0001=Calle 1", "AGENTELOCALID_0002=L02", "AGENTEDIRDEST_0002=Calle 2"));
         Assert.Equal("Dealer Norte|N|L01,L02", Db("select RZAGENTE||'|'||AgenteVentaAcc||'|'||(select group_concat(AgenteLocalId) from AGENTELocales where CODIGOAGENTE = 101) from AGENTE where CODIGOAGENTE = 101"));
         // Renamed, a branch's address changed: each change audited with its old value.
         b.Get(upd);
         b.Post(upd, "EENTER.", "RZAGENTE=Dealer Sur", "AGENTEDIRDEST_0002=Calle 22");
         Assert.Equal("AgenteDirDest:Calle 2>Calle 22,RZAGENTE:Dealer Norte>Dealer Sur", Db("select group_concat(AudReg||':'||AudVal_ant||'>'||AudVal_nvo) from (select * from Auditoria where AudTipoAud = 'UPD' and AudClase = 'Agente' order by AudReg)"));
         // A malformed e-mail is refused and nothing is written.
         b.Get(upd);
         Assert.Contains("El valor de Correo no coincide con el patr", b.Post(upd, "EENTER.", "AGENTECORREO=norte@"));
         Assert.Equal("norte@dealer.cl", Db("select AgenteCorreo from AGENTE where CODIGOAGENTE = 101"));
         // A branch with a salesperson stays; a dealer with mail flags stays.
         site.Data.Exec("insert or replace into VendedoresVendedor values ('CL', 101, 'L02', 1, 'Ana', 0)");
         b.Get(upd);
         Assert.Contains("No se puede eliminar: hay Vendedor que lo usan", b.Post(upd, "EENTER.", "GXDEL_0002=1"));
         Assert.Equal("2", Db("select count(*) from AGENTELocales where CODIGOAGENTE = 101"));
         site.Data.Exec("insert or replace into AGENTECorreos (tbCountry, CODIGOAGENTE, AgenteCorreoId) values ('CL', 101, 1)");
         Assert.Contains("No se puede eliminar: hay AGENTECorreos que lo usan", b.Get("agente.aspx?CL,101,CHILE,DLT"));
         b.Post("agente.aspx?CL,101,CHILE,DLT", "EENTER.");
         Assert.Equal("1", Db("select count(*) from AGENTE where CODIGOAGENTE = 101"));
      }
   }
}
