/*
 * Exercises the dealer maintenance pages by posting forms through a signed-in Browser, and calls
 * the dealer export and flag procedures directly through their classes. Page tests check what each
 * post wrote by running raw SQL through Db, including the old and new values that updates record
 * in Auditoria. Page tests share one Site fixture for the whole class, so each test uses its own
 * dealer code (101, 102, 103) and seeds with insert or replace. Procedure tests each run in their
 * own TempData database, seeded by Seed with a fixed set of dealers, branches, brand codes and
 * salespeople, and then read back the exported file or the changed rows.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;
// Dealers: pages 001 agente (a dealer and its branches), 002 agentekvps (a branch's codes per
// brand), 071 vendedores (a branch's salespeople) over HTTP through the host, and 045's procedures.
namespace Tests
{
   /// <summary>
   /// IClassFixture makes xUnit build one Site for every test in this class, while a new
   /// DealersTests instance, and with it a new Browser, is built for each test.
   /// </summary>
   public class DealersTests : IClassFixture<Site>
   {
      readonly Site site;
      readonly Browser b;

      public DealersTests(Site site)
      {
         this.site = site;
         b = new Browser(site);
         // Each test signs in again because the constructor runs once per test.
         b.SignIn("CHILE", "<initial-password>");
      }

      /// <summary>
      /// Returns the first column as text, so counts are compared as strings such as "2".
      /// </summary>
      string Db(string sql) => System.Convert.ToString(site.Data.Scalar(sql));

      [Fact]
      public void AgenteWithBranchesInsertedRenamedAuditedAndRefusals()
      {
         // The query string carries comma-separated values ending in the user and the mode: INS,
         // UPD or DLT.
         const string ins = "agente.aspx?CL,0,CHILE,INS", upd = "agente.aspx?CL,101,CHILE,UPD";
         b.Get(ins);
         // Grid fields take a row suffix, so _0001 and _0002 are the first and second branch
         // lines.
         Assert.Contains("Los datos han sido agregados", b.Post(ins, "EENTER.", "CODIGOAGENTE=101", "RZAGENTE=Dealer Norte", "AGENTECORREO=norte@dealer.cl", "RUTAGENTE=7654321",
            "AGENTELOCALID_0001=L01", "AGENTEDIRDEST_0001=Calle 1", "AGENTELOCALID_0002=L02", "AGENTEDIRDEST_0002=Calle 2"));
         // AgenteVentaAcc is never posted, yet it reads N after the insert.
         Assert.Equal("Dealer Norte|N|L01,L02", Db("select RZAGENTE||'|'||AgenteVentaAcc||'|'||(select group_concat(AgenteLocalId) from AGENTELocales where CODIGOAGENTE = 101) from AGENTE where CODIGOAGENTE = 101"));
         // Renamed, RUT and state changed, a branch's address changed: each change audited with its old value.
         b.Get(upd);
         b.Post(upd, "EENTER.", "RZAGENTE=Dealer Sur", "RUTAGENTE=12345678", "AGENTEESTADO=1", "AGENTEDIRDEST_0002=Calle 22");
         // Rows sort by AudReg in binary order, so AgenteDirDest comes before RUTAGENTE. Fields
         // left unchanged, such as the e-mail and the L01 address, add no row. The new RUT value
         // is recorded with leading spaces while the old one has none.
         Assert.Equal("AgenteDirDest:Calle 2>Calle 22,AgenteEstado:0>1,RUTAGENTE:7654321>  12345678,RZAGENTE:Dealer Norte>Dealer Sur", Db("select group_concat(AudReg||':'||AudVal_ant||'>'||AudVal_nvo) from (select * from Auditoria where AudTipoAud = 'UPD' and AudClase = 'Agente' order by AudReg)"));
         // A malformed e-mail is refused and nothing is written.
         b.Get(upd);
         // Only the start of the message is matched.
         Assert.Contains("El valor de Correo no coincide con el patr", b.Post(upd, "EENTER.", "AGENTECORREO=norte@"));
         Assert.Equal("norte@dealer.cl", Db("select AgenteCorreo from AGENTE where CODIGOAGENTE = 101"));
         // A branch with a salesperson stays; a dealer with mail flags stays.
         site.Data.Exec("insert or replace into VendedoresVendedor values ('CL', 101, 'L02', 1, 'Ana', 0)");
         b.Get(upd);
         // GXDEL_0002=1 marks the second grid row for deletion, and the branch count below shows
         // the refusal kept it.
         Assert.Contains("No se puede eliminar: hay Vendedor que lo usan", b.Post(upd, "EENTER.", "GXDEL_0002=1"));
         Assert.Equal("2", Db("select count(*) from AGENTELocales where CODIGOAGENTE = 101"));
         site.Data.Exec("insert or replace into AGENTECorreos (tbCountry, CODIGOAGENTE, AgenteCorreoId) values ('CL', 101, 1)");
         // The DLT page already shows the refusal on GET, and posting EENTER. anyway leaves the
         // dealer row in place.
         Assert.Contains("No se puede eliminar: hay AGENTECorreos que lo usan", b.Get("agente.aspx?CL,101,CHILE,DLT"));
         b.Post("agente.aspx?CL,101,CHILE,DLT", "EENTER.");
         Assert.Equal("1", Db("select count(*) from AGENTE where CODIGOAGENTE = 101"));
      }

      [Fact]
      public void AgenteKvpsCodesSavedPerBrandAuditedAndBrandRefusals()
      {
         // Only brand V gets a MarcasPais row for CL, so brand A exists but is unknown for this
         // country.
         site.Data.Exec("insert or replace into AGENTE (tbCountry, CODIGOAGENTE, RZAGENTE) values ('CL', 102, 'Dealer K');"
            + "insert or replace into AGENTELocales (tbCountry, CODIGOAGENTE, AgenteLocalId, AgenteDirDest, AgenteLocalEstado) values ('CL', 102, 'L01', 'Calle 1', 0);"
            + "insert or replace into Marcas (MarcaCodigo, MarcaDescripcion, MarcaEstado) values ('V', 'Volkswagen', 0); insert or replace into Marcas (MarcaCodigo, MarcaDescripcion, MarcaEstado) values ('A', 'Audi', 0); insert or replace into MarcasPais (tbCountry, MarcaCodigo) values ('CL', 'V')");
         const string upd = "agentekvps.aspx?CL,102,L01,CHILE,UPD";
         b.Get(upd);
         b.Post(upd, "EENTER.", "MARCACODIGO_0001=V", "KVPSSALES_0001=S123", "KVPSSERVICE_0001=SV9", "MARCACARADVISOR_0001=1");
         // The subquery checks that saving the codes left the branch address as seeded.
         Assert.Equal("S123|SV9|1|Calle 1", Db("select KVPSSales||'|'||KVPSService||'|'||MarcaCarAdvisor||'|'||(select AgenteDirDest from AGENTELocales where CODIGOAGENTE = 102) from KVPS where CODIGOAGENTE = 102 and MarcaCodigo = 'V'"));
         // Three rows match the three values posted, keyed by branch and brand joined with a
         // hyphen.
         Assert.Equal("3", Db("select count(*) from Auditoria where AudTabla = 'AgenteKVPS' and AudClave = 'L01-V'"));
         // A brand without a MarcasPais row for the country, and a line without brand, are refused.
         b.Get(upd);
         // The apostrophes arrive HTML-encoded as &#39;.
         Assert.Contains("No existe &#39;Marcas Pais&#39;.", b.Post(upd, "EENTER.", "MARCACODIGO_0002=A", "KVPSSALES_0002=X"));
         b.Get(upd);
         Assert.Contains("Debe ingresar Marca", b.Post(upd, "EENTER.", "KVPSSALES_0002=X"));
         // Neither refused post saved a line, so only V remains.
         Assert.Equal("V", Db("select group_concat(MarcaCodigo) from KVPS where CODIGOAGENTE = 102"));
      }

      [Fact]
      public void VendedorAddedToAnActiveBranchAuditedAndAnUnknownDealerRefused()
      {
         // The dealer and its branch are seeded with state 0.
         site.Data.Exec("insert or replace into AGENTE (tbCountry, CODIGOAGENTE, RZAGENTE, AgenteEstado) values ('CL', 103, 'Dealer V', 0);"
            + "insert or replace into AGENTELocales (tbCountry, CODIGOAGENTE, AgenteLocalId, AgenteDirDest, AgenteLocalEstado) values ('CL', 103, 'L01', 'Calle 1', 0)");
         // The INS URL carries salesperson code 0. The UPD URL targets code 7, which the insert
         // creates.
         const string ins = "vendedores.aspx?CL,103,L01,0,CHILE,INS", upd = "vendedores.aspx?CL,103,L01,7,CHILE,UPD";
         // The branch given in the URL comes preselected in the branch dropdown.
         Assert.Contains("<option value=\"L01\" selected>L01</option>", b.Get(ins));
         Assert.Contains("Los datos han sido agregados", b.Post(ins, "EENTER.", "AGENTELOCALID=L01", "VENDEDORCODIGO=7", "VENDEDORNOMBRE=juan"));
         // The name is stored uppercased ("juan" becomes "JUAN"), and the state column, spelled
         // VendoedorEstado as in the schema, reads 0 on insert.
         Assert.Equal("JUAN|0", Db("select VendedorNombre||'|'||VendoedorEstado from VendedoresVendedor where CODIGOAGENTE = 103 and VendedorCodigo = 7"));
         b.Get(upd);
         b.Post(upd, "EENTER.", "VENDEDORNOMBRE=pedro", "VENDOEDORESTADO=1");
         Assert.Equal("PEDRO|1", Db("select VendedorNombre||'|'||VendoedorEstado from VendedoresVendedor where CODIGOAGENTE = 103 and VendedorCodigo = 7"));
         // The audit rows hold the uppercased names on both sides.
         Assert.Equal("VendedorNombre:JUAN>PEDRO,VendoedorEstado:0>1", Db("select group_concat(AudReg||':'||AudVal_ant||'>'||AudVal_nvo) from (select * from Auditoria where AudTabla = 'VendedoresVendedor' and AudTipoAud = 'UPD' order by AudReg)"));
         const string unknown = "vendedores.aspx?CL,999,L01,0,CHILE,INS";
         b.Get(unknown);
         Assert.Contains("No existe &#39;Agente&#39;.", b.Post(unknown, "EENTER.", "AGENTELOCALID=L01", "VENDEDORCODIGO=8", "VENDEDORNOMBRE=x"));
         // No row is written for salesperson 8 under any dealer.
         Assert.Equal("0", Db("select count(*) from VendedoresVendedor where VendedorCodigo = 8"));
      }
   }
}

namespace Tests
{
   // 045's procedures, called through their classes as a program calls them.
   public class DealerProceduresTests
   {
      /// <summary>
      /// Closes the Default data store's connection through a throwaway context, then returns a
      /// fresh context. Seed calls it only for the closing step.
      /// </summary>
      static GxContext Ctx()
      {
         ((GeneXus.Data.GxDataStore)new GxContext().GetDataStore("Default")).Connection.Close();
         return new GxContext();
      }

      /// <summary>
      /// CL 101 is active with branches L01 and L02, CL 102 has state 1, and CO 101 reuses code 101
      /// in another country. Brand X has MarcaEstado 1, and the only KVPS row is CL 101, L02, brand
      /// V.
      /// </summary>
      static void Seed(TempData t)
      {
         Ctx();
         t.Exec("insert into AGENTE (tbCountry, CODIGOAGENTE, RZAGENTE, RUTAGENTE, AgenteNombreCorto, AgenteEstado, AgenteVentaAcc) values ('CL', 101, 'Autos Norte', 761, 'NORTE', 0, 'N'), ('CL', 102, 'Motores Sur', 762, 'SUR', 1, 'N'), ('CO', 101, 'Autos Bogota', 900, 'BOG', 0, 'N');"
            + "insert into AGENTELocales (tbCountry, CODIGOAGENTE, AgenteLocalId, AgenteDirDest, AgenteLocalEstado) values ('CL', 101, 'L01', 'Calle 1', 0), ('CL', 101, 'L02', 'Calle 2', 0), ('CL', 102, 'L01', 'Sur 1', 0);"
            + "insert into Marcas (MarcaCodigo, MarcaDescripcion, MarcaEstado) values ('V', 'Volkswagen', 0), ('X', 'Vieja', 1); insert into KVPS values ('CL', 101, 'L02', 'V', 0, 'S77', 'SV77');"
            + "insert into VendedoresVendedor values ('CL', 101, 'L01', 1, 'ANA PEREZ', 0), ('CL', 101, 'L02', 2, 'LUIS ANAYA', 1), ('CL', 102, 'L01', 3, 'PEDRO', 0)");
      }

      // The export is written relative to the working folder, as the program runs it.
      static string Export(TempData t, Func<string> run)
      {
         // The working folder is switched to t.Dir for the run and restored in finally, even when
         // the run throws. A returned path like PublicTempStorage\Agente_CHILE.xls is read as
         // t.Dir/PublicTempStorage/Agente_CHILE.xls.
         string cwd = Environment.CurrentDirectory;
         Environment.CurrentDirectory = t.Dir;
         try { return File.ReadAllText(Path.Combine(t.Dir, run().Replace('\\', '/'))); }
         finally { Environment.CurrentDirectory = cwd; }
      }

      [Fact]
      public void ConcesionarioExportHasARowPerBranchWithItsBrandCodes()
      {
         using (TempData t = new TempData())
         {
            Seed(t);
            // An empty name, RUT 0 and state 9 leave those filters open. Both states show up, as
            // the state-1 dealer's branch "Sur 1" does.
            string country = "CL", name = "", user = "CHILE", file = null;
            long rut = 0;
            short state = 9;
            string xls = Export(t, () => { new eexcelconcesionario(Ctx()).execute(ref country, ref rut, ref name, ref state, ref user, out file); return file; });
            // The file name is built from the user passed in.
            Assert.Equal("PublicTempStorage\\Agente_CHILE.xls", file);
            // Only brand V gets a sales column. Brand X, with MarcaEstado 1, gets none.
            Assert.Contains("V SALES", xls);
            Assert.DoesNotContain("X SALES", xls);
            // Each of the three CL branch addresses appears once, one row per branch. The CO
            // dealer is left out by country.
            Assert.Equal(3, Regex.Matches(xls, "Calle 1|Calle 2|Sur 1").Count);
            Assert.Contains("S77", xls);
            Assert.DoesNotContain("Bogota", xls);
            // A name filter matches the start of the name or of the short name; a state filters as given.
            name = "sur";
            xls = Export(t, () => { new eexcelconcesionario(Ctx()).execute(ref country, ref rut, ref name, ref state, ref user, out file); return file; });
            Assert.Contains("Sur 1", xls);
            Assert.DoesNotContain("Calle 1", xls);
            name = "";
            // State 0 drops dealer 102, whose state is 1.
            state = 0;
            xls = Export(t, () => { new eexcelconcesionario(Ctx()).execute(ref country, ref rut, ref name, ref state, ref user, out file); return file; });
            Assert.DoesNotContain("Sur 1", xls);
            Assert.Contains("Calle 2", xls);
         }
      }

      [Fact]
      public void VendedoresExportFiltersByPartOfTheNameAndSkipsFiltersLeftOpen()
      {
         using (TempData t = new TempData())
         {
            Seed(t);
            // The dealer 0, empty branch and state 9 filters stay open. "ana" matches both at the
            // start of one name and inside another, but not the salesperson without those letters.
            string country = "CL", local = "", part = "ana", user = "CHILE", file = null;
            int dealer = 0;
            short state = 9;
            string xls = Export(t, () => { new eexcelccsvendedores(Ctx()).execute(ref country, ref dealer, ref local, ref part, ref state, ref user, out file); return file; });
            Assert.Equal("PublicTempStorage\\Vendedores_CHILE.xls", file);
            Assert.Contains("ANA PEREZ", xls);
            Assert.Contains("LUIS ANAYA", xls);
            Assert.DoesNotContain("PEDRO", xls);
            // The dealer, branch and state filters together narrow the list to the one state-1
            // salesperson on L02.
            dealer = 101;
            local = "L02";
            part = "";
            state = 1;
            xls = Export(t, () => { new eexcelccsvendedores(Ctx()).execute(ref country, ref dealer, ref local, ref part, ref state, ref user, out file); return file; });
            Assert.Contains("LUIS ANAYA", xls);
            Assert.DoesNotContain("ANA PEREZ", xls);
         }
      }

      [Fact]
      public void AgenteCorreoCreatedWithEveryFlagOffAndADuplicateGivesGxErr1()
      {
         using (TempData t = new TempData())
         {
            Seed(t);
            string country = "CL";
            int dealer = 101;
            short id = 1;
            // One context serves both calls, so Gx_err is read from it after each call.
            GxContext ctx = Ctx();
            new pcreaagentecorreo(ctx).execute(ref country, ref dealer, ref id);
            Assert.Equal(0, ctx.Gx_err);
            // Ten flag columns are concatenated, and each must be N.
            Assert.Equal("NNNNNNNNNN", t.Scalar("select AgenteCorreoGtia||AgenteCorreoGtia2||AgenteCorreoGtia3||AgenteCorreoGtia4||AgenteCorreoGtia5||AgenteCorreoGtia6||AgenteCorreoGtia7||AgenteCorreoPDF||AgenteCorreoCedula||AgenteCorreoFoto from AGENTECorreos where CODIGOAGENTE = 101"));
            new pcreaagentecorreo(ctx).execute(ref country, ref dealer, ref id);
            // A second call with the same country, dealer and id sets Gx_err to 1 and adds no row.
            Assert.Equal(1, ctx.Gx_err);
            Assert.Equal(1L, t.Scalar("select count(*) from AGENTECorreos"));
         }
      }

      [Fact]
      public void VentaAccesoriosSwitchedAndAuditedAnUnknownDealerUnchanged()
      {
         using (TempData t = new TempData())
         {
            Seed(t);
            string country = "CL", user = "CHILE";
            int dealer = 101;
            // Each call flips AgenteVentaAcc between N and S and writes one audit row.
            new pcreavtaaccesorio(Ctx()).execute(ref country, ref dealer, ref user);
            Assert.Equal("S", t.Scalar("select AgenteVentaAcc from AGENTE where tbCountry = 'CL' and CODIGOAGENTE = 101"));
            Assert.Equal("N>S", t.Scalar("select AudVal_ant||'>'||AudVal_nvo from Auditoria where AudTabla = 'AGENTE'"));
            new pcreavtaaccesorio(Ctx()).execute(ref country, ref dealer, ref user);
            Assert.Equal("N", t.Scalar("select AgenteVentaAcc from AGENTE where tbCountry = 'CL' and CODIGOAGENTE = 101"));
            dealer = 999;
            new pcreavtaaccesorio(Ctx()).execute(ref country, ref dealer, ref user);
            // Dealer 999 adds no audit row, so the count stays at the two from the flips. The CL
            // 102 and CO 101 rows keep N.
            Assert.Equal(2L, t.Scalar("select count(*) from Auditoria"));
            Assert.Equal("N|N", t.Scalar("select group_concat(AgenteVentaAcc, '|') from AGENTE where CODIGOAGENTE = 102 or tbCountry = 'CO'"));
         }
      }
   }
}
