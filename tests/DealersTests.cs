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

      [Fact]
      public void AgenteKvpsCodesSavedPerBrandAuditedAndBrandRefusals()
      {
         site.Data.Exec("insert or replace into AGENTE (tbCountry, CODIGOAGENTE, RZAGENTE) values ('CL', 102, 'Dealer K');"
            + "insert or replace into AGENTELocales (tbCountry, CODIGOAGENTE, AgenteLocalId, AgenteDirDest, AgenteLocalEstado) values ('CL', 102, 'L01', 'Calle 1', 0);"
            + "insert or replace into Marcas values ('V', 'Volkswagen', 0); insert or replace into Marcas values ('A', 'Audi', 0); insert or replace into MarcasPais (tbCountry, MarcaCodigo) values ('CL', 'V')");
         const string upd = "agentekvps.aspx?CL,102,L01,CHILE,UPD";
         b.Get(upd);
         b.Post(upd, "EENTER.", "MARCACODIGO_0001=V", "KVPSSALES_0001=S123", "KVPSSERVICE_0001=SV9", "MARCACARADVISOR_0001=1");
         Assert.Equal("S123|SV9|1|Calle 1", Db("select KVPSSales||'|'||KVPSService||'|'||MarcaCarAdvisor||'|'||(select AgenteDirDest from AGENTELocales where CODIGOAGENTE = 102) from KVPS where CODIGOAGENTE = 102 and MarcaCodigo = 'V'"));
         Assert.Equal("3", Db("select count(*) from Auditoria where AudTabla = 'AgenteKVPS' and AudClave = 'L01-V'"));
         // A brand without a MarcasPais row for the country, and a line without brand, are refused.
         b.Get(upd);
         Assert.Contains("No existe &#39;Marcas Pais&#39;.", b.Post(upd, "EENTER.", "MARCACODIGO_0002=A", "KVPSSALES_0002=X"));
         b.Get(upd);
         Assert.Contains("Debe ingresar Marca", b.Post(upd, "EENTER.", "KVPSSALES_0002=X"));
         Assert.Equal("V", Db("select group_concat(MarcaCodigo) from KVPS where CODIGOAGENTE = 102"));
      }

      [Fact]
      public void VendedorAddedToAnActiveBranchAuditedAndAnUnknownDealerRefused()
      {
         site.Data.Exec("insert or replace into AGENTE (tbCountry, CODIGOAGENTE, RZAGENTE, AgenteEstado) values ('CL', 103, 'Dealer V', 0);"
            + "insert or replace into AGENTELocales (tbCountry, CODIGOAGENTE, AgenteLocalId, AgenteDirDest, AgenteLocalEstado) values ('CL', 103, 'L01', 'Calle 1', 0)");
         const string ins = "vendedores.aspx?CL,103,L01,0,CHILE,INS", upd = "vendedores.aspx?CL,103,L01,7,CHILE,UPD";
         Assert.Contains("<option value=\"L01\">L01</option>", b.Get(ins));
         Assert.Contains("Los datos han sido agregados", b.Post(ins, "EENTER.", "AGENTELOCALID=L01", "VENDEDORCODIGO=7", "VENDEDORNOMBRE=juan"));
         Assert.Equal("JUAN|0", Db("select VendedorNombre||'|'||VendoedorEstado from VendedoresVendedor where CODIGOAGENTE = 103 and VendedorCodigo = 7"));
         b.Get(upd);
         b.Post(upd, "EENTER.", "VENDEDORNOMBRE=pedro", "VENDOEDORESTADO=1");
         Assert.Equal("PEDRO|1", Db("select VendedorNombre||'|'||VendoedorEstado from VendedoresVendedor where CODIGOAGENTE = 103 and VendedorCodigo = 7"));
         Assert.Equal("VendedorNombre:JUAN>PEDRO,VendoedorEstado", Db("select group_concat(AudReg||coalesce(':'||nullif(AudVal_ant,'')||'>'||AudVal_nvo,'')) from (select * from Auditoria where AudTabla = 'VendedoresVendedor' and AudTipoAud = 'UPD' order by AudReg)"));
         const string unknown = "vendedores.aspx?CL,999,L01,0,CHILE,INS";
         b.Get(unknown);
         Assert.Contains("No existe &#39;Agente&#39;.", b.Post(unknown, "EENTER.", "AGENTELOCALID=L01", "VENDEDORCODIGO=8", "VENDEDORNOMBRE=x"));
         Assert.Equal("0", Db("select count(*) from VendedoresVendedor where VendedorCodigo = 8"));
      }
   }
}
