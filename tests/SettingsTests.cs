using GeneXus.Programs;
using Xunit;
// Issue 9, the settings other jobs read: pparcorreo's switch of a service row's mail flags.
namespace Tests
{
   public class SettingsTests
   {
      [Fact]
      public void ParCorreoInsertsAMissingRowThenSwitchesItsFlagAudited()
      {
         using (TempData t = new TempData())
         {
            Repo.Launch("pcreaseguridad", out string output);
            string country = "CL", modo = "CCS";
            short par = 1, car = 2;
            // No row yet: one is made with the chosen flag on, and nothing audited.
            new pparcorreo().execute(ref country, ref par, ref car, ref modo);
            Assert.Equal("N|S|0", t.Scalar("select ParCorreoVendedor||'|'||ParCorreoCCS||'|'||(select count(*) from Auditoria) from ERPParametrosCAR where tbCountry = 'CL' and ParCodigo = 1 and ParWSCarID = 2"));
            // Again: the copy flag goes off, the seller flag is left, the change audited.
            new pparcorreo().execute(ref country, ref par, ref car, ref modo);
            Assert.Equal("N|N", t.Scalar("select ParCorreoVendedor||'|'||ParCorreoCCS from ERPParametrosCAR"));
            Assert.Equal("Parametros|ERPParametrosCAR|ParCorreoCCS|S|N|1-2|pParCorreo", t.Scalar("select AudModulo||'|'||AudTabla||'|'||AudReg||'|'||AudVal_ant||'|'||AudVal_nvo||'|'||AudClave||'|'||AudClase from Auditoria"));
            // "VEN" switches the seller flag.
            modo = "VEN";
            new pparcorreo().execute(ref country, ref par, ref car, ref modo);
            Assert.Equal("S|N|2", t.Scalar("select ParCorreoVendedor||'|'||ParCorreoCCS||'|'||(select count(*) from Auditoria) from ERPParametrosCAR"));
         }
      }
   }
}
