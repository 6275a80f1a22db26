using Xunit;
// Issue 16, actas on the web: R14 data (036) and an acta's HDL (041) over HTTP through the host.
namespace Tests
{
   public class ActasWebTests : IClassFixture<Site>
   {
      readonly Site site;
      readonly Browser b;

      public ActasWebTests(Site site)
      {
         this.site = site;
         b = new Browser(site);
         b.SignIn("CHILE", "<initial-password>");
         site.Data.Exec("insert or replace into ActaEntrega (Acta_TGT_FGNR, tbCountry, Acta_Estado, Acta_Folio, Acta_CEDT_HDL) values ('VIN001', 'CL', 'E', 1001, 100), ('VIN002', 'CL', 'I', 0, 100)");
         site.Data.Exec("insert or replace into Datos_R14 (tbCountry, R14_Fab, R14_NroCom, R14_Chassis, R14_NNam, R14_Grupo) values ('CL', 'F1', '100', 'CH1', 'PEREZ', 5)");
      }

      string Db(string sql) => System.Convert.ToString(site.Data.Scalar(sql));

      [Fact]
      public void R14DataUpdatedIsAuditedAndAnUnknownCountryRefused()
      {
         const string page = "datos_r14.aspx?CL,F1,100,CH1,UPD";
         Assert.Contains("name=\"R14_NNAM\" value=\"PEREZ\"", b.Get(page));
         b.Post(page, "EENTER.", "R14_NNAM=GONZALEZ");
         Assert.Equal("GONZALEZ", Db("select R14_NNam from Datos_R14 where R14_Chassis = 'CH1'"));
         Assert.Equal("Actualizacion|Datos_R14|CH1", Db("select AudReg||'|'||AudTabla||'|'||AudClave from Auditoria where AudTabla = 'Datos_R14'"));
         b.Get("datos_r14.aspx?CL,,,,INS");
         Assert.Contains("No existe &#39;Pais&#39;.", b.Post("datos_r14.aspx?CL,,,,INS", "EENTER.", "TBCOUNTRY=XX", "R14_FAB=F2", "R14_NROCOM=7", "R14_CHASSIS=CH9"));
         Assert.Equal("0", Db("select count(*) from Datos_R14 where R14_Chassis = 'CH9'"));
      }
   
      [Fact]
      public void ChangedHdlIsAuditedWithItsEventAndADeleteRefusedWhileEventsExist()
      {
         const string page = "hdlactaentrega.aspx?VIN001,CHILE,";
         Assert.Contains("name=\"ACTA_CEDT_HDL\" value=\"100\"", b.Get(page + "UPD"));
         b.Post(page + "UPD", "EENTER.", "ACTA_CEDT_HDL=200");
         Assert.Equal("200", Db("select Acta_CEDT_HDL from ActaEntrega where Acta_TGT_FGNR = 'VIN001'"));
         Assert.Equal("Acta_CEDT_HDL|CHILE", Db("select AudReg||'|'||AudUsrCod from Auditoria where AudTabla = 'ActaEntrega' and AudClave = 'VIN001'"));
         Assert.Equal("Asigna HDL CEDT", Db("select Acta_EventoMotivo from ActaEntregaEvento where Acta_TGT_FGNR = 'VIN001'"));
         Assert.Contains("No se puede eliminar: hay Evento que lo usan", b.Get(page + "DLT"));
         b.Post(page + "DLT", "EENTER.");
         Assert.Equal("1", Db("select count(*) from ActaEntrega where Acta_TGT_FGNR = 'VIN001'"));
      }
   }
}
