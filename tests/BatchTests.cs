using System.IO;
using System.Text;
using Xunit;
// Batch jobs run through the launcher, as the README starts them.
namespace Tests
{
   public class BatchTests
   {
      [Fact]
      public void SeedCreatesTheAdministratorsWithTheirRights()
      {
         using (TempData t = new TempData())
         {
            Assert.Equal(0, Repo.Launch("pcreaseguridad", out string output));
            Assert.Equal(2L, t.Scalar("select count(*) from ERPUsuario where UsrPerfil = 'ADM' and UsrXPss <> ''"));
            Assert.Equal(32L, t.Scalar("select count(*) from ERPUsuarioTipoObjeto where TipoAccObjUsuEst = 'S'"));
         }
      }
   }
}
