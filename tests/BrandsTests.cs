using System.IO;
using GeneXus.Programs;
using Xunit;
// A country's brands: the list the menu opens (012), a brand's mail flags and recipients
// (049), its warranty files uploaded (050) and cleared by pgtia (012), its models (051) and their
// coupon (052), over HTTP through the host; pgtia through its class.
namespace Tests
{
   /// <summary>
   /// Brands are reseeded before each test. SK is kept out of CL so the list shows three brands and
   /// SK's models page is refused.
   /// </summary>
   public class BrandsTests : IClassFixture<Site>
   {
      readonly Site site;
      readonly Browser b;

      public BrandsTests(Site site)
      {
         this.site = site;
         b = new Browser(site);
         b.SignIn("CHILE", "<initial-password>");
         site.Data.Exec("insert or replace into Marcas (MarcaCodigo, MarcaDescripcion, MarcaEstado) values ('VW', 'Volkswagen', 1), ('AU', 'Audi', 1), ('SE', 'Seat', 1), ('SK', 'Skoda', 1)");
         site.Data.Exec("insert or replace into MarcasPais (tbCountry, MarcaCodigo, CorreosCodigo) values ('CL', 'VW', 0), ('CL', 'AU', 0), ('CL', 'SE', 0)");
         site.Data.Exec("insert or replace into ERPCorreos (tbCountry, CorreosCodigo, CorreosDescripcion) values ('CL', 1, 'Garantias')");
         site.Data.Exec("insert or replace into Cupones (tbCountry, Cupones_ID, Cupones_Descripcion, Cupones_Estado, Cupones_MarcaCodigo) values ('CL', 'CUP1', 'Cupon uno', 'AC', 'VW')");
      }

      string Db(string sql) => System.Convert.ToString(site.Data.Scalar(sql));

      [Fact]
      public void MenuOpensTheCountrysBrandsWithTheirPages()
      {
         b.Get("mantenedorusuarios.aspx?CL");
         // The clicked menu item travels as JSON, and the host answers with a redirect.
         b.Post("mantenedorusuarios.aspx?CL", "ESLIDEDOWNMENU1_MPAGE.SDITEMCLICKED_MPAGE.|vSELECTEDITEM_MPAGE={\"Parentid\":1,\"Sectionid\":8}");
         Assert.Equal("mantenedormarcas.aspx?CL", b.Location);
         b.Get(b.Location);
         Assert.Equal(3, b.Rows);
         // Models links leave the model argument empty for INS.
         Assert.Contains("href=\"marcascorreos.aspx?CL,VW,CHILE,UPD\"", b.Page);
         Assert.Contains("href=\"marcasgarantias.aspx?CL,SE,CHILE,UPD\"", b.Page);
         Assert.Contains("href=\"marcasmodelos.aspx?CL,AU,,CHILE,INS\"", b.Page);
      }

      [Fact]
      public void MailFlagsSavedWithTwoRecipientsTheMailJobsRead()
      {
         const string page = "marcascorreos.aspx?CL,VW,CHILE,UPD";
         b.Get(page);
         b.Post(page, "EENTER.", "MARCACORREOGTIA=S", "CORREOSCODIGO=1", "MARCACCORREO_0001=ana@example.cl", "MARCACTIPO_0001=TO", "MARCACCORREO_0002=bob@example.cl", "MARCACTIPO_0002=CC", "MARCACREPORTE_0002=S");
         Assert.Equal("S|1", Db("select MarcaCorreoGtia||'|'||CorreosCodigo from MarcasPais where tbCountry = 'CL' and MarcaCodigo = 'VW'"));
         Assert.Equal("ana@example.cl:TO:N,bob@example.cl:CC:S", Db("select group_concat(MarcaCCorreo||':'||MarcaCTipo||':'||MarcaCReporte) from (select * from figMarcaEmailGenera where MarcaCodigo = 'VW' order by MarcaCCorreo)"));
         // Stored without flags (NULL), its old value is empty.
         Assert.Equal(">S", Db("select AudVal_ant||'>'||AudVal_nvo from Auditoria where AudReg = 'MarcaCorreoGtia' and AudClave = 'VW'"));
         // Shown again, the stored recipients stand on their lines with their removal boxes.
         Assert.Contains("name=\"MARCACCORREO_0002\" value=\"bob@example.cl\"", b.Get(page));
         b.Post(page, "EENTER.", "MARCACORREOGTIA=S", "CORREOSCODIGO=1", "MARCACREPORTE_0002=S", "GXDEL_0001=1");
         Assert.Equal("bob@example.cl", Db("select group_concat(MarcaCCorreo) from CorreoWsIxvalio where MarcaCodigo = 'VW'"));
      }

      [Fact]
      public void FlagsChangedOnceAuditOnlyWhatChangedWithItsOldValue()
      {
         site.Data.Exec("insert or replace into MarcasPais (tbCountry, MarcaCodigo, CorreosCodigo, MarcaCorreoGtia, MarcaCorreoGtia2, MarcaCorreoGtia3, MarcaCorreoPDF, MarcaCorreoFoto, MarcaCorreoCedula) values ('CL', 'SK', 1, 'S', 'N', 'N', 'N', 'N', 'N')");
         site.Data.Exec("insert or replace into MarcasCorreos (tbCountry, MarcaCodigo, MarcaCCorreo, MarcaCTipo, MarcaCReporte, MarcaCTgt, MarcaCWsIxvalio) values ('CL', 'SK', 'ana@example.cl', 'TO', 'N', 'N', 'N')");
         try
         {
            const string page = "marcascorreos.aspx?CL,SK,CHILE,UPD";
            b.Get(page);
            // Garantía 1 stands ticked and posts as such; PDF is ticked now, and bob added on a new line.
            b.Post(page, "EENTER.", "MARCACORREOGTIA=S", "MARCACORREOPDF=S", "MARCACCORREO_0002=bob@example.cl", "MARCACTIPO_0002=CC");
            Assert.Equal("S|S", Db("select MarcaCorreoGtia||'|'||MarcaCorreoPDF from MarcasPais where tbCountry = 'CL' and MarcaCodigo = 'SK'"));
            // Audit keys here start with the brand code.
            Assert.Equal("MarcaCCorreo:>bob@example.cl,MarcaCorreoPDF:N>S,MarcaCTipo:>CC", Db("select group_concat(AudReg||':'||AudVal_ant||'>'||AudVal_nvo) from (select * from Auditoria where AudClave like 'SK%' order by AudReg)"));
         }
         finally
         {
            // The brand list counts the country's brands.
            site.Data.Exec("delete from MarcasPais where MarcaCodigo = 'SK'");
            site.Data.Exec("delete from MarcasCorreos where MarcaCodigo = 'SK'");
         }
      }

      [Fact]
      public void MailFlagSavedKeepsTheMaintenanceFlag()
      {
         // Set outside the form, so saving the mail form must keep it.
         site.Data.Exec("update MarcasPais set MarcaMantencion = 'S' where tbCountry = 'CL' and MarcaCodigo = 'AU'");
         const string page = "marcascorreos.aspx?CL,AU,CHILE,UPD";
         b.Get(page);
         b.Post(page, "EENTER.", "MARCACORREOFOTO=S", "CORREOSCODIGO=1");
         Assert.Equal("S|S", Db("select MarcaCorreoFoto||'|'||MarcaMantencion from MarcasPais where tbCountry = 'CL' and MarcaCodigo = 'AU'"));
      }

      [Fact]
      public void MalformedAddressAndADeleteWhileAModelUsesTheBrandAreRefused()
      {
         const string page = "marcascorreos.aspx?CL,AU,CHILE,";
         b.Get(page + "UPD");
         // The malformed address is refused, and no line is stored.
         Assert.Contains("El valor de Marca Correo no coincide con el patr", b.Post(page + "UPD", "EENTER.", "MARCACCORREO_0001=ana@", "MARCACTIPO_0001=TO"));
         Assert.Equal("0", Db("select count(*) from MarcasCorreos where MarcaCodigo = 'AU'"));
         // This model row referring to AU is what blocks the delete.
         site.Data.Exec("insert or replace into MarcasPaisModelos (MarcaCodigo, tbCountry, GtiaModelo) values ('AU', 'CL', 'A3')");
         b.Get(page + "DLT");
         Assert.Contains("No se puede eliminar: hay Modelos que lo usan", b.Post(page + "DLT", "EENTER."));
         Assert.Equal("1", Db("select count(*) from MarcasPais where MarcaCodigo = 'AU'"));
      }

      [Fact]
      public void WarrantyFilesUploadedReadBackAndOneClearedByPgtia()
      {
         const string page = "marcasgarantias.aspx?CL,SE,CHILE,UPD";
         string manual = Path.Combine(site.Data.Dir, "manual.pdf"), ficha = Path.Combine(site.Data.Dir, "ficha.txt");
         File.WriteAllText(manual, "manual de garantia");
         File.WriteAllText(ficha, "ficha");
         b.Get(page);
         // A second file posted without its name is refused, and no blob is written.
         Assert.Contains("Debe Ingresar Nombre Archivo I", b.PostFiles(page, "EENTER.", new[] { "MARCAGTIABLOB=" + manual }));
         Assert.Equal("0", Db("select ifnull(length(MarcaGtiaBlob), 0) from MarcasPais where MarcaCodigo = 'SE'"));
         b.PostFiles(page, "EENTER.", new[] { "MARCAGTIABLOB=" + manual, "MARCAGTIAEXTBLOB=" + ficha }, "MARCAGTIANAMEARCHIVO=Manual", "MARCAGTIAEXTNAMEARCHIVO=Ficha", "MARCAMANTENCION=S");
         // The stored file name comes from the upload, not the posted "Manual". Lengths are the
         // bytes written: "manual de garantia" is 18 and "ficha" is 5.
         Assert.Equal("manual.pdf|18|ficha.txt|5|S", Db("select MarcaGtiaArchivo||'.'||MarcaGtiaExtension||'|'||length(MarcaGtiaBlob)||'|'||MarcaGtiaExtArchivo||'.'||MarcaGtiaExtExtension||'|'||length(MarcaGtiaExtBlob)||'|'||MarcaMantencion from MarcasPais where MarcaCodigo = 'SE'"));
         // Shown again, each slot shows its file; saving without a new one keeps it.
         Assert.Contains(">ficha.txt</span>", b.Get(page));
         // No files are posted; MARCACODIGOAAK is stored in MarcaCodigoIxvaLio, and both blobs
         // stay.
         b.PostFiles(page, "EENTER.", new string[0], "MARCACODIGOAAK=77");
         Assert.Equal("77|18|5", Db("select MarcaCodigoIxvaLio||'|'||length(MarcaGtiaBlob)||'|'||length(MarcaGtiaExtBlob) from MarcasPais where MarcaCodigo = 'SE'"));
         // pgtia clears slot 1 (audited with the old name); slot 2 is read back as a file named as
         // stored, and keeps its name, type and bytes.
         string country = "CL", brand = "SE", user = "CHILE";
         short slot = 1;
         // pauditoria numbers its rows from the clock in each process: let the host's audits of
         // this second pass first.
         System.Threading.Thread.Sleep(1000);
         new pgtia().execute(ref country, ref brand, ref slot, ref user);
         // Slot 1 has an empty name and zero length; slot 2 keeps 5 bytes.
         Assert.Equal("|0|ficha.txt|5", Db("select MarcaGtiaArchivo||'|'||length(MarcaGtiaBlob)||'|'||MarcaGtiaExtArchivo||'.'||MarcaGtiaExtExtension||'|'||length(MarcaGtiaExtBlob) from MarcasPais where MarcaCodigo = 'SE'"));
      }

      [Fact]
      public void ModelSavedThenItsCouponChosenUnknownOnesRefused()
      {
         b.Get("marcasmodelos.aspx?CL,VW,,CHILE,INS");
         // GTIAESTADO is not posted and defaults to 0.
         Assert.Contains("Los datos han sido agregados", b.Post("marcasmodelos.aspx?CL,VW,,CHILE,INS", "EENTER.", "GTIAMODELO=GOLF", "GTIAVERSION=1.4", "GTIAADJUNTO=1"));
         Assert.Equal("1.4|1|0", Db("select GtiaVersion||'|'||GtiaAdjunto||'|'||GtiaEstado from MarcasPaisModelos where GtiaModelo = 'GOLF'"));
         const string cupon = "marcasmodeloscupon.aspx?CL,VW,GOLF,CHILE,UPD";
         // CUP1 is a VW coupon in estado AC, so it is offered here.
         Assert.Contains("<option value=\"CUP1\">", b.Get(cupon));
         b.Post(cupon, "EENTER.", "CUPONES_ID=CUP1");
         Assert.Equal("CUP1|1.4", Db("select Cupones_ID||'|'||GtiaVersion from MarcasPaisModelos where GtiaModelo = 'GOLF'"));
         // ifnull because the old value may be NULL.
         Assert.Equal(">CUP1", Db("select ifnull(AudVal_ant, '')||'>'||AudVal_nvo from Auditoria where AudReg = 'Cupones_ID' and AudClase = 'MarcasModelosCupon'"));
         b.Get(cupon);
         Assert.Contains("No existe &#39;Cupones&#39;.", b.Post(cupon, "EENTER.", "CUPONES_ID=NOPE"));
         // The refused post leaves CUP1 in place.
         Assert.Equal("CUP1", Db("select Cupones_ID from MarcasPaisModelos where GtiaModelo = 'GOLF'"));
         // A brand the country lacks.
         Assert.Contains("No existe &#39;Marcas Pais&#39;.", b.Get("marcasmodelos.aspx?CL,SK,,CHILE,INS"));
      }
   }
}
