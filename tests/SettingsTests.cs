using System.IO;
using System.Linq;
using GeneXus.Programs;
using Mono.Data.Sqlite;
using Xunit;
// The settings other jobs read: the parameter row (006 erpparametros) over HTTP through the
// host, and pparcorreo's switch of a service row's mail flags.
namespace Tests
{
   public class SettingsTests : IClassFixture<Site>
   {
      readonly Site site;
      readonly Browser b;

      public SettingsTests(Site site)
      {
         this.site = site;
         b = new Browser(site);
         b.SignIn("CHILE", "<initial-password>");
      }

      string Db(string sql) => System.Convert.ToString(site.Data.Scalar(sql));

      [Fact]
      public void CountryMadeAndDeletedWhileOneInUseStays()
      {
         site.Data.Exec("delete from ERPCountry where tbCountry = 'PE'");
         b.Get("erpcountry.aspx?PE,INS");
         Assert.Contains("Los datos han sido agregados", b.Post("erpcountry.aspx?PE,INS", "EENTER.", "TBCOUNTRYNAME=Peru", "TBCOUNTRYIDIOMA=es"));
         Assert.Equal("Peru|es|0", Db("select tbCountryName||'|'||tbCountryIdioma||'|'||tbCountryEstado from ERPCountry where tbCountry = 'PE'"));
         // CL has users: its delete is refused. Asking made the Finanzas store from its file; a DTE
         // of CL there is a second refusal.
         Assert.Contains("No se puede eliminar: hay Usuarios que lo usan", b.Get("erpcountry.aspx?CL,DLT"));
         using (SqliteConnection c = new SqliteConnection("Data Source=" + Path.Combine(site.Data.Dir, "data", "finanzas.db")))
         {
            c.Open();
            new SqliteCommand("insert or ignore into DTE (tbCountry, TipoDTE, Folio) values ('CL', 33, 1)", c).ExecuteNonQuery();
         }
         Assert.Contains("No se puede eliminar: hay DTE que lo usan", b.Get("erpcountry.aspx?CL,DLT"));
         b.Post("erpcountry.aspx?CL,DLT", "EENTER.");
         Assert.Equal("1", Db("select count(*) from ERPCountry where tbCountry = 'CL'"));
         Assert.Contains("Confirme la eliminaci&#243;n de los datos", b.Get("erpcountry.aspx?PE,DLT"));
         b.Post("erpcountry.aspx?PE,DLT", "EENTER.");
         Assert.Equal("0", Db("select count(*) from ERPCountry where tbCountry = 'PE'"));
      }

      [Fact]
      public void MailTemplateSavedWithItsRecipientsAuditedAndKeptWhileABrandNamesIt()
      {
         site.Data.Exec("delete from ERPCorreosPara; delete from ERPCorreos; delete from MarcasPais");
         const string ins = "erpcorreos.aspx?CL,0,CHILE,INS", key = "erpcorreos.aspx?CL,1,CHILE,";
         string[] header = { "CORREOSCODIGO=1", "CORREOSDESCRIPCION=Actas", "CORREOSSERVIDOR=smtp.example.cl", "CORREOSPORT=25", "CORREOSDENAME=Dealer", "CORREOSDEMAIL=no-reply@example.cl", "CORREOSPASSWORD=uno", "CORREOSBODY=Hola" };
         // A blank server is refused on its field; nothing is written.
         b.Get(ins);
         Assert.Contains("Debe Ingresar Servidor", b.Post(ins, "EENTER.", header.Concat(new[] { "CORREOSSERVIDOR=" }).ToArray()));
         Assert.Equal("0", Db("select count(*) from ERPCorreos"));
         b.Get(ins);
         Assert.Contains("Los datos han sido agregados", b.Post(ins, "EENTER.", header.Concat(new[] { "CORREOSLINEAUSER_0001=ana@example.cl", "CORREOSLINEAPARA_0001=TO", "CORREOSLINEAUSER_0002=jefe@example.cl", "CORREOSLINEAPARA_0002=CC", "CORREOSLINEAUSER_0003=sola@example.cl" }).ToArray()));
         Assert.Equal("Actas|smtp.example.cl|25|Hola|1", Db("select CorreosDescripcion||'|'||CorreosServidor||'|'||CorreosPort||'|'||CorreosBody||'|'||CorreosEstado from ERPCorreos where tbCountry = 'CL' and CorreosCodigo = 1"));
         // A line with only its address typed goes with the type its combo shows (Para).
         Assert.Equal("ana@example.cl:TO,jefe@example.cl:CC,sola@example.cl:TO", Db("select group_concat(CorreosLineaUser||':'||CorreosLineaPara) from (select * from ERPCorreosPara order by CorreosLineaUser)"));
         // A changed password is audited without its values; the untouched blank lines stay unsaved;
         // a malformed sender is refused.
         b.Get(key + "UPD");
         Assert.DoesNotContain("El registro ya existe", b.Post(key + "UPD", "EENTER.", "CORREOSPASSWORD=dos"));
         Assert.Equal("dos", Db("select CorreosPassword from ERPCorreos"));
         Assert.Equal("3", Db("select count(*) from ERPCorreosPara"));
         Assert.Equal("********|********", Db("select AudVal_ant||'|'||AudVal_nvo from Auditoria where AudTabla = 'ERPCorreos' and AudReg = 'CorreosPassword' and AudTipoAud = 'UPD'"));
         // A malformed recipient is refused on its line: nothing is saved and the line is shown as typed.
         b.Get(key + "UPD");
         string page = b.Post(key + "UPD", "EENTER.", "CORREOSLINEAUSER_0004=sin arroba", "CORREOSLINEAPARA_0004=BCC", "CORREOSBODY=Hola");
         Assert.Contains("Error : Ingreso Correo Destinatarios", page);
         Assert.Contains("value=\"sin arroba\"", page);
         Assert.Equal("3", Db("select count(*) from ERPCorreosPara"));
         b.Get(key + "UPD");
         Assert.Contains("Error : Ingreso Correo De quien Envia", b.Post(key + "UPD", "EENTER.", "CORREOSDEMAIL=no reply", "CORREOSBODY=Hola"));
         Assert.Equal("no-reply@example.cl", Db("select CorreosDeMail from ERPCorreos"));
         // A brand that sends with the template keeps it; once free, it goes with its lines.
         site.Data.Exec("insert into MarcasPais (tbCountry, MarcaCodigo, CorreosCodigo) values ('CL', 'V', 1)");
         Assert.Contains("No se puede eliminar: hay Marcas Pais que lo usan", b.Get(key + "DLT"));
         b.Post(key + "DLT", "EENTER.");
         Assert.Equal("1", Db("select count(*) from ERPCorreos"));
         site.Data.Exec("delete from MarcasPais");
         b.Get(key + "DLT");
         b.Post(key + "DLT", "EENTER.");
         Assert.Equal("0|0", Db("select (select count(*) from ERPCorreos)||'|'||(select count(*) from ERPCorreosPara)"));
      }

      [Fact]
      public void MailTemplateRefusedKeepsItsBodyAndFooterEditable()
      {
         const string ins = "erpcorreos.aspx?CL,0,CHILE,INS";
         b.Get(ins);
         Assert.Contains("Debe Ingresar Servidor", b.Post(ins, "EENTER.", "CORREOSCODIGO=9", "CORREOSBODY=Hola"));
         Assert.DoesNotMatch("name=\"CORREOS(BODY|PIE)\"[^>]*readonly", b.Page);
      }

      [Fact]
      public void ParametrosSavedWhereTheR14ImportReadsThemAndKeptWhileServiceRowsUseThem()
      {
         string dir = Path.Combine(site.Data.Dir, "r14");
         Directory.CreateDirectory(dir);
         site.Data.Exec("delete from ERPParametrosCAR; delete from ERPParametros");
         const string ins = "erpparametros.aspx?CL,1,CHILE,INS", key = "erpparametros.aspx?CL,1,CHILE,";
         b.Get(ins);
         Assert.Contains("Los datos han sido agregados", b.Post(ins, "EENTER.", "PARDESCRIPCION=Chile", "PARR14RUTA=" + dir, "PARR14NAME=R14", "PARR14EXT=csv", "PARWSBUCPORT=8443", "PARWSBUCSECURE=1"));
         Assert.Equal("Chile|N|8443|1", Db("select ParDescripcion||'|'||ParMantencion||'|'||ParWSBUCPort||'|'||ParWSBUCSecure from ERPParametros where tbCountry = 'CL' and ParCodigo = 1"));
         // The R14 import finds its folder through tbParam, the same row.
         File.WriteAllText(Path.Combine(dir, "r14.csv"), "header\n");
         Assert.Equal(0, Repo.Launch("apejecutar14 CL 2", out string output));
         Assert.Equal(new[] { "R14.CSV.OK" }, Directory.GetFiles(dir).Select(Path.GetFileName));
         // Update writes the edited fields; display shows them read only.
         b.Get(key + "UPD");
         b.Post(key + "UPD", "EENTER.", "PARMANTENCION=S", "PARWSBUCSECURE=1", "PARDESCRIPCION=Chile centro");
         Assert.Equal("Chile centro|S|1", Db("select ParDescripcion||'|'||ParMantencion||'|'||ParWSBUCSecure from ERPParametros"));
         Assert.Contains("value=\"Chile centro\" readonly", b.Get(key + "DSP"));
         // A row with service rows cannot be deleted; once they are gone it can.
         site.Data.Exec("insert into ERPParametrosCAR (tbCountry, ParCodigo, ParWSCarID) values ('CL', 1, 1)");
         Assert.Contains("No se puede eliminar: hay ERPParametros CAR que lo usan", b.Get(key + "DLT"));
         b.Post(key + "DLT", "EENTER.");
         Assert.Equal("1", Db("select count(*) from ERPParametros"));
         site.Data.Exec("delete from ERPParametrosCAR");
         b.Get(key + "DLT");
         b.Post(key + "DLT", "EENTER.");
         Assert.Equal("0", Db("select count(*) from ERPParametros"));
      }

      [Fact]
      public void ParametrosChangedOnARowWithItsLoginHtmlSavedAndKeepIt()
      {
         site.Data.Exec("insert or replace into ERPParametros (tbCountry, ParCodigo, ParDescripcion, ParHTMLLogin) values ('CL', 2, 'Chile', '<p>Bienvenido</p>')");
         const string upd = "erpparametros.aspx?CL,2,CHILE,UPD";
         b.Get(upd);
         b.Post(upd, "EENTER.", "PARDESCRIPCION=Chile norte");
         Assert.Equal("Chile norte|<p>Bienvenido</p>", Db("select ParDescripcion||'|'||ParHTMLLogin from ERPParametros where tbCountry = 'CL' and ParCodigo = 2"));
      }

      [Fact]
      public void ServiceRowSavedUnderItsParameterRowWithThePasswordAuditedHidden()
      {
         site.Data.Exec("insert or ignore into ERPParametros (tbCountry, ParCodigo) values ('CL', 1); delete from ERPParametrosCAR where ParCodigo = 1 and ParWSCarID = 3");
         const string ins = "erpparametroscar.aspx?CL,1,3,CHILE,INS", upd = "erpparametroscar.aspx?CL,1,3,CHILE,UPD";
         b.Get(ins);
         // An id outside 0-9 is refused on its field.
         Assert.Contains("N&#250;mero inv&#225;lido", b.Post(ins, "EENTER.", "PARWSCARID=12", "PARWSCARADHOST=cars.example"));
         Assert.Equal("0", Db("select count(*) from ERPParametrosCAR where ParWSCarID = 12"));
         b.Get(ins);
         Assert.Contains("Los datos han sido agregados", b.Post(ins, "EENTER.", "PARWSCARID=3", "PARWSCARADHOST=cars.example", "PARWSCARADPORT=8443", "PARWSCARADSECURE=1", "PARWSCARADVIA=POST", "PARWSCARADPASSWORD=uno"));
         Assert.Equal("cars.example|8443|1|POST|uno|N|N", Db("select ParWSCarAdHost||'|'||ParWSCarAdPort||'|'||ParWSCarAdSecure||'|'||ParWSCarAdVia||'|'||ParWSCarAdPassword||'|'||ParCorreoVendedor||'|'||ParCorreoCCS from ERPParametrosCAR where tbCountry = 'CL' and ParCodigo = 1 and ParWSCarID = 3"));
         // A changed password is audited without its values; an unchanged field is not audited.
         b.Get(upd);
         b.Post(upd, "EENTER.", "PARWSCARADPASSWORD=dos", "PARWSCARADSECURE=1");
         Assert.Equal("dos", Db("select ParWSCarAdPassword from ERPParametrosCAR where ParWSCarID = 3"));
         Assert.Equal("ParWSCarAdPassword|********|********|1-3|CHILE", Db("select group_concat(AudReg||'|'||AudVal_ant||'|'||AudVal_nvo||'|'||AudClave||'|'||AudUsrCod) from Auditoria where AudTabla = 'ERPParametrosCAR' and AudTipoAud = 'UPD'"));
         // A service row needs its parameter row.
         Assert.Contains("No existe &#39;Parametros&#39;.", b.Get("erpparametroscar.aspx?CL,7,1,CHILE,INS"));
      }

      [Fact]
      public void ParCorreoInsertsAMissingRowThenSwitchesItsFlagAudited()
      {
         {
            TempData t = site.Data;
            // pauditoria numbers its rows per process from the clock; the host's run ahead of it,
            // so the rows the pages wrote are cleared first.
            t.Exec("delete from ERPParametrosCAR; delete from Auditoria");
            string country = "CL", modo = "CCS";
            short par = 1, car = 2;
            // No row yet: one is made with the chosen flag on, and nothing audited.
            new pparcorreo().execute(ref country, ref par, ref car, ref modo);
            Assert.Equal("N|S|0", t.Scalar("select ParCorreoVendedor||'|'||ParCorreoCCS||'|'||(select count(*) from Auditoria where AudTabla = 'ERPParametrosCAR') from ERPParametrosCAR where tbCountry = 'CL' and ParCodigo = 1 and ParWSCarID = 2"));
            // Again: the copy flag goes off, the seller flag is left, the change audited.
            new pparcorreo().execute(ref country, ref par, ref car, ref modo);
            Assert.Equal("N|N", t.Scalar("select ParCorreoVendedor||'|'||ParCorreoCCS from ERPParametrosCAR"));
            Assert.Equal("Parametros|ERPParametrosCAR|ParCorreoCCS|S|N|1-2|pParCorreo", t.Scalar("select AudModulo||'|'||AudTabla||'|'||AudReg||'|'||AudVal_ant||'|'||AudVal_nvo||'|'||AudClave||'|'||AudClase from Auditoria where AudTabla = 'ERPParametrosCAR'"));
            // "VEN" switches the seller flag.
            modo = "VEN";
            new pparcorreo().execute(ref country, ref par, ref car, ref modo);
            Assert.Equal("S|N|2", t.Scalar("select ParCorreoVendedor||'|'||ParCorreoCCS||'|'||(select count(*) from Auditoria where AudTabla = 'ERPParametrosCAR') from ERPParametrosCAR"));
         }
      }
   }
}
