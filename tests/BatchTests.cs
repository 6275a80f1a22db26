/*
 * Runs the batch programs through Repo.Launch, each test on its own TempData database, and checks
 * the rows and files they leave. It also calls one procedure directly and tests the SQL rewriter
 * on its own. Most tests first run pcreaseguridad, and the later steps assume the users it seeds.
 * Folder adds a CL parameter row that points the R14 input path at a fresh "in" folder. Results
 * are read back with TempData.Scalar, often as columns joined with '|', so one string compares
 * several fields at once.
 */
using System.IO;
using System.Linq;
using System.Text;
using GeneXus.Data;
using GeneXus.Programs;
using Xunit;
// Batch jobs run through the launcher, as the README starts them, and the data-layer rules they
// rest on.
namespace Tests
{
   public class BatchTests
   {
      [Fact]
      public void SeedCreatesTheAdministratorsAndASecondRunKeepsThem()
      {
         using (TempData t = new TempData())
         {
            Assert.Equal(0, Repo.Launch("pcreaseguridad", out string output));
            // Exactly two ADM users must exist. Each needs a non-empty UsrXPss and a UsrxClave of
            // exactly 32 characters, so a seed that wrote blank or wrongly sized credentials fails
            // here.
            Assert.Equal(2L, t.Scalar("select count(*) from ERPUsuario where UsrPerfil = 'ADM' and length(UsrXPss) > 0 and length(UsrxClave) = 32"));
            // One run grants 32 access rows in state 'S'.
            Assert.Equal(32L, t.Scalar("select count(*) from ERPUsuarioTipoObjeto where TipoAccObjUsuEst = 'S'"));
            // Every insert of the second run finds its key taken (status 1): nothing doubles, nothing fails.
            Assert.Equal(0, Repo.Launch("pcreaseguridad", out output));
            // The database was empty before the first run, so a total of two means the rerun added
            // no user.
            Assert.Equal(2L, t.Scalar("select count(*) from ERPUsuario"));
         }
      }

      /// <summary>
      /// Seeds the users, then inserts CL parameter code 1 with extension csv and ParR14Ruta set to
      /// a new folder, and returns that folder for the test to drop files into. The exit code of
      /// this seeding run is not checked.
      /// </summary>
      static string Folder(TempData t)
      {
         string dir = Path.Combine(t.Dir, "in");
         Directory.CreateDirectory(dir);
         Repo.Launch("pcreaseguridad", out string output);
         t.Exec("insert into ERPParametros(tbCountry,ParCodigo,ParRutaProceso,ParR14Ext,ParR14Name,ParR14Ruta) values('CL',1,'','csv','R14','" + dir + "')");
         return dir;
      }

      [Fact]
      public void ImportsAnR13FileIntoActaEntregaAndRenamesIt()
      {
         using (TempData t = new TempData())
         {
            string dir = Folder(t);
            // Six acts over CL and CO with treatments M, E and F; the rows that survive the CL run
            // show which ones op 1 deletes and which ones the file rewrites.
            t.Exec("insert into ActaEntrega(Acta_TGT_FGNR,tbCountry,Acta_RC13_FGNR,Acta_R13_Tratamiento) values('FG1','CL','FG1','M'), ('FG2','CL','FG2','E'), ('FG3','CO','FG3','E'), ('FG4','CO','FG4','F'), ('FG5','CL','FG5','M'), ('FG6','CL','FG6','M')");
            // The file writes PROVIDENCIA in upper case, and the FG1 check shows it still finds
            // this mixed-case commune, giving id 13101, city SANTIAGO and value 7.
            t.Exec("insert into Comuna(tbCountry,ComunaId,ComunaDescripcion,CiudadId,CiudadDescripcion,ComunaEvvorio) values('CL','13101','Providencia','1','SANTIAGO',7)");
            // Code page 1252 writes the Ñ of SEÑORA the way the importer reads it. The first line
            // is a header, and the third ';' field is the act key.
            File.WriteAllText(Path.Combine(dir, "r13.csv"), "header\nx;y;FG1;4;5;6;7;8;9;10;SEÑORA;PEREZ;ANA;PROVIDENCIA;CALLE 1;123;11.111.111-1;12;a;b;;c;99998888;d;ana@example.cl;22223333\n"
               + "x;y;FG5;4;5;6;7;8;9;10;FAMILIA;SOTO;;;;;;;;;;;;;;\nx;y;FG6;4;5;6;7;8;9;10;DOCTOR;ROJAS;LUIS;;;;;;;;;;;;;\n", Encoding.GetEncoding(1252));
            // Country CL and op 1 select the R13 import; exit code 0 means the run ended normally.
            Assert.Equal(0, Repo.Launch("apejecutar14 CL 1", out string output));
            // Each part comes from FG1's line. Names come from field 13 and surnames from field
            // 12, and SEÑORA becomes treatment W. Commune, city and value come from the Comuna
            // row, mail from field 25, phone from the last field 26, mobile from field 23 and
            // seller from field 18.
            Assert.Equal("ANA|PEREZ|W|13101|SANTIAGO|7|ana@example.cl|22223333|99998888|12", t.Scalar("select Acta_R13_Nombres||'|'||Acta_R13_Apellidos||'|'||Acta_R13_Tratamiento||'|'||Acta_R13_ComunaId||'|'||Acta_R13_Ciudad||'|'||Acta_R13_ComunaEvvorio||'|'||Acta_R13_Correo||'|'||Acta_R13_Telefono||'|'||Acta_R13_Celular||'|'||Acta_R13_Vendedor from ActaEntrega where Acta_TGT_FGNR = 'FG1'"));
            // Op "S" first deletes the family and company rows of the country imported, not of another.
            Assert.Equal(0L, t.Scalar("select count(*) from ActaEntrega where Acta_TGT_FGNR = 'FG2'"));
            // Both CO acts survive the CL run, whatever their treatment.
            Assert.Equal("FG3|FG4", t.Scalar("select group_concat(Acta_TGT_FGNR, '|') from (select Acta_TGT_FGNR from ActaEntrega where tbCountry = 'CO' order by 1)"));
            // A title other than the four gives no treatment, not the one of the record before.
            Assert.Equal("FG5:E|FG6:", t.Scalar("select group_concat(r, '|') from (select Acta_TGT_FGNR||':'||Acta_R13_Tratamiento as r from ActaEntrega where Acta_TGT_FGNR in ('FG5','FG6') order by 1)"));
            // The processed file is renamed in upper case with .CSV swapped for .R14: r13.csv
            // becomes R13.R14.
            Assert.Equal(new[] { "R13.R14" }, Directory.GetFiles(dir).Select(Path.GetFileName));
            // Another extension has no ".CSV" to swap: ".R14" is added, and the file is kept.
            t.Exec("update ERPParametros set ParR14Ext = 'txt'");
            // A file holding only a header is still treated as imported and renamed.
            File.WriteAllText(Path.Combine(dir, "r13.txt"), "header\n");
            Assert.Equal(0, Repo.Launch("apejecutar14 CL 1", out output));
            // Sorted, because GetFiles gives no order.
            Assert.Equal(new[] { "R13.R14", "R13.TXT.R14" }, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n));
            // The next import deletes the family row FG5 and keeps FG6.
            Assert.Equal("FG1|FG6", t.Scalar("select group_concat(Acta_TGT_FGNR, '|') from (select Acta_TGT_FGNR from ActaEntrega where tbCountry = 'CL' order by 1)"));
         }
      }

      [Fact]
      public void ImportsAnR14FileInsertingThenUpdatingDatosR14()
      {
         using (TempData t = new TempData())
         {
            string dir = Folder(t);
            // One R14 record of 30 fields; the chassis in field 3 is the row key. The dotted
            // numbers in fields 16 and 17 and the date-time in field 20 are reshaped on import.
            string line = "AB;1234567;VIN00000000000001;T1;MOD1;MODELO UNO;3;100;DEALER SA;200;SR;NOMBRE;APELLIDO;SANTIAGO;CALLE 1;1.234.567;7.654.321;5;USER1;2026-12-01 10:20:30;F;FX;H;P;a@b.cl;F2;FX2;H2;P2;c@d.cl\n";
            File.WriteAllText(Path.Combine(dir, "r14.csv"), "header\n" + line);
            // Op 2 selects the R14 import for the same folder.
            Assert.Equal(0, Repo.Launch("apejecutar14 CL 2", out string output));
            // R14_DuId and R14_NroIco lose their thousands dots, and field 20 is split into
            // separate date and time columns.
            Assert.Equal("MODELO UNO|100|1234567|7654321|2026-12-01|10:20:30", t.Scalar("select R14_DescModelo||'|'||R14_Dealer||'|'||R14_DuId||'|'||R14_NroIco||'|'||R14_UsuarioFechaIngreso||'|'||R14_UsuarioHoraIngreso from Datos_R14"));
            // Unlike op 1, a processed R14 file keeps its name, upper-cased, and gains .OK.
            Assert.Equal(new[] { "R14.CSV.OK" }, Directory.GetFiles(dir).Select(Path.GetFileName));
            // The same chassis again updates its row (the update finds it) instead of inserting.
            File.WriteAllText(Path.Combine(dir, "again.csv"), "header\n" + line.Replace("MODELO UNO", "MODELO DOS"));
            Assert.Equal(0, Repo.Launch("apejecutar14 CL 2", out output));
            // A count of 1 together with the new model proves an update rather than a second
            // insert.
            Assert.Equal("1|MODELO DOS", t.Scalar("select count(*)||'|'||max(R14_DescModelo) from Datos_R14"));
         }
      }

      [Fact]
      public void ABlankCountryImportsNothing()
      {
         using (TempData t = new TempData())
         {
            string dir = Folder(t);
            File.WriteAllText(Path.Combine(dir, "r13.csv"), "header\n");
            // The quoted empty string reaches the program as a blank country argument.
            Assert.Equal(0, Repo.Launch("apejecutar14 \"\" 1", out string output));
            // The file is still under its original name, so it was neither read nor renamed.
            Assert.True(File.Exists(Path.Combine(dir, "r13.csv")));
         }
      }

      [Fact]
      public void AnnullingAModelSetsItsStatusAndAuditsTheChange()
      {
         using (TempData t = new TempData())
         {
            Repo.Launch("pcreaseguridad", out string output);
            // Two models at status 0; only GOLF should change.
            t.Exec("insert into MarcasPaisModelos(MarcaCodigo,tbCountry,GtiaModelo,GtiaEstado) values('VW','CL','GOLF',0), ('VW','CL','POLO',0)");
            string country = "CL", brand = "VW", model = "GOLF", user = "CHILE";
            short status = 1;
            // All five arguments pass by ref, and status 1 is the value written to GtiaEstado.
            new panulamarcamodelo().execute(ref country, ref brand, ref model, ref status, ref user);
            // Ordered by model, GOLF then POLO, so "1|0" means only GOLF changed.
            Assert.Equal("1|0", t.Scalar("select group_concat(GtiaEstado, '|') from (select GtiaEstado from MarcasPaisModelos order by GtiaModelo)"));
            // One audit row holds the module, table and column, old 0 and new 1, UPD, the user,
            // and brand-model as its key.
            Assert.Equal("Marcas|MarcasPaisModelos|GtiaEstado|0|1|UPD|CHILE|VW-GOLF", t.Scalar("select AudModulo||'|'||AudTabla||'|'||AudReg||'|'||AudVal_ant||'|'||AudVal_nvo||'|'||AudTipoAud||'|'||AudUsrCod||'|'||AudClave from Auditoria"));
            // A model that is not there changes nothing and audits nothing.
            model = "UP";
            // Status is still 1 and user still CHILE; only the model changes, to one with no row.
            new panulamarcamodelo().execute(ref country, ref brand, ref model, ref status, ref user);
            Assert.Equal(1L, t.Scalar("select count(*) from Auditoria"));
         }
      }

      [Fact]
      public void SqlServerFormsAreRewrittenForSqlite()
      {
         // TOP 1 becomes a trailing LIMIT 1 and WITH (NOLOCK) is dropped. convert(int, 0) becomes
         // CAST(0 AS INTEGER), and the style-112 literal '17530101' becomes '1753-01-01'.
         Assert.Equal("SELECT [a] FROM [T] WHERE [b] = CAST(0 AS INTEGER) AND [c] = '1753-01-01' LIMIT 1",
            SqlRewriter.Rewrite("SELECT TOP 1 [a] FROM [T] WITH (NOLOCK) WHERE [b] = convert(int, 0) AND [c] = convert( DATETIME, '17530101', 112 )"));
         // WITH (UPDLOCK) is removed as well; parameters and ORDER BY pass through as written.
         Assert.Equal("SELECT [a] FROM [T] WHERE [b] = @b ORDER BY [a]", SqlRewriter.Rewrite("SELECT [a] FROM [T] WITH (UPDLOCK) WHERE [b] = @b ORDER BY [a]"));
      }
   }
}
