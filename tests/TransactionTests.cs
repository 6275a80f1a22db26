/*
 * Drives the transaction pages agentecorreos and cupones through a signed-in Browser and checks
 * the rows, audit entries and page text each action leaves. The Site fixture is shared by every
 * test of the class, so its database keeps rows between tests; setup rows are written with insert
 * or replace. A post names the event EENTER. and lists form fields as NAME=value, and each post is
 * preceded by a Get of the same page. Counts and values are read back as strings through Db.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;
// Transaction pages over HTTP through the host, as a person uses them: 015 agentecorreos (a dealer's
// mail flags, audited) and 035 cupones (a coupon with its accessory lines); each mode, each refusal.
namespace Tests
{
   public class TransactionTests : IClassFixture<Site>
   {
      readonly Site site;
      readonly Browser b;

      /// <summary>
      /// xUnit builds the class once per test, so each test gets its own signed-in browser while
      /// the shared Site data already holds dealer 100 after the first test.
      /// </summary>
      public TransactionTests(Site site)
      {
         this.site = site;
         b = new Browser(site);
         b.SignIn("CHILE", "<initial-password>");
         site.Data.Exec("insert or replace into AGENTE (tbCountry, CODIGOAGENTE, RZAGENTE) values ('CL', 100, 'Dealer Uno')");
      }

      /// <summary>
      /// Convert.ToString turns every scalar into text, so a count compares as "2" and a null as an
      /// empty string.
      /// </summary>
      string Db(string sql) => System.Convert.ToString(site.Data.Scalar(sql));

      [Fact]
      public void AgenteCorreosInsertUpdateDisplayDelete()
      {
         // The key URL carries dealer 100 and mail id 1 and takes the mode as its last part.
         const string ins = "agentecorreos.aspx?CL,0,0,CHILE,INS", key = "agentecorreos.aspx?CL,100,1,CHILE,";
         b.Get(ins);
         // The two flags not posted, Gtia2 and Foto, are stored as N.
         Assert.Contains("Los datos han sido agregados", b.Post(ins, "EENTER.", "CODIGOAGENTE=100", "AGENTECORREOID=1", "AGENTECORREOGTIA=S", "AGENTECORREOPDF=S"));
         Assert.Equal("S|N|S|N", Db("select AgenteCorreoGtia||'|'||AgenteCorreoGtia2||'|'||AgenteCorreoPDF||'|'||AgenteCorreoFoto from AGENTECorreos where CODIGOAGENTE = 100 and AgenteCorreoId = 1"));
         // Two INS audit rows with new value S under key 100-1: one for each flag set.
         Assert.Equal("2", Db("select count(*) from Auditoria where AudTabla = 'AGENTECorreos' and AudTipoAud = 'INS' and AudVal_nvo = 'S' and AudClave = '100-1'"));
         // Update: the guarantee flag cleared, the photo flag set; each change audited with its old value.
         b.Get(key + "UPD");
         // A bare field name with no '=' posts it empty, and the guarantee flag is stored as N.
         b.Post(key + "UPD", "EENTER.", "AGENTECORREOGTIA", "AGENTECORREOFOTO=S");
         Assert.Equal("N|S|S", Db("select AgenteCorreoGtia||'|'||AgenteCorreoPDF||'|'||AgenteCorreoFoto from AGENTECorreos where CODIGOAGENTE = 100 and AgenteCorreoId = 1"));
         // Only audit rows whose old and new values differ, sorted: these two fields are the ones
         // that changed.
         Assert.Equal("AgenteCorreoFoto,AgenteCorreoGtia", Db("select group_concat(AudReg) from (select AudReg from Auditoria where AudTipoAud = 'UPD' and AudVal_ant <> AudVal_nvo order by AudReg)"));
         // Display: read only, no Confirm.
         string page = b.Get(key + "DSP");
         Assert.Contains("value=\"Dealer Uno\" readonly", page);
         Assert.Contains("name=\"AGENTECORREOFOTO\" value=\"S\" checked disabled", page);
         Assert.DoesNotContain("BTN_ENTER", page);
         // Delete asks for confirmation, then Confirm deletes.
         Assert.Contains("Confirme la eliminaci&#243;n de los datos", b.Get(key + "DLT"));
         // The second post is the confirmation that deletes.
         b.Post(key + "DLT", "EENTER.");
         Assert.Equal("0", Db("select count(*) from AGENTECorreos where CODIGOAGENTE = 100 and AgenteCorreoId = 1"));
      }

      [Fact]
      public void AgenteCorreosRefusesAMissingAgentAndADuplicateKey()
      {
         const string ins = "agentecorreos.aspx?CL,0,0,CHILE,INS";
         b.Get(ins);
         // The message stands beside the agent field too.
         Assert.Contains("name=\"CODIGOAGENTE\" value=\"999\" /> <span class=\"gx-field-message\">No existe &#39;Agente&#39;.", b.Post(ins, "EENTER.", "CODIGOAGENTE=999", "AGENTECORREOID=2"));
         // The refused insert wrote nothing for dealer 999.
         Assert.Equal("0", Db("select count(*) from AGENTECorreos where CODIGOAGENTE = 999"));
         // Key 100-7 is written directly, then inserted again through the page.
         site.Data.Exec("insert or replace into AGENTECorreos (tbCountry, CODIGOAGENTE, AgenteCorreoId, AgenteCorreoGtia) values ('CL', 100, 7, 'S')");
         b.Get(ins);
         Assert.Contains("El registro ya existe", b.Post(ins, "EENTER.", "CODIGOAGENTE=100", "AGENTECORREOID=7"));
         // The flag stays S: the refused insert did not overwrite the stored row.
         Assert.Equal("S", Db("select AgenteCorreoGtia from AGENTECorreos where CODIGOAGENTE = 100 and AgenteCorreoId = 7"));
      }

      [Fact]
      public void CuponSavedWithItsLinesShownAndDeletedOnceNoModelUsesIt()
      {
         // Brand V and two accessories, both linked to that brand.
         site.Data.Exec("insert or replace into Marcas (MarcaCodigo, MarcaDescripcion, MarcaEstado) values ('V', 'Volkswagen', 0); insert or replace into AccesoriosCupon (tbCountry, AccCupCodigo, AccCupNombre) values ('CL', 'ALFOMBRA', 'Alfombra goma');"
            + "insert or replace into AccesoriosCupon (tbCountry, AccCupCodigo, AccCupNombre) values ('CL', 'PISADERA', 'Pisadera'); insert or replace into AccesoriosCuponMarcas (tbCountry, AccCupCodigo, AccCupMarcaCodigo) values ('CL', 'ALFOMBRA', 'V');"
            + "insert or replace into AccesoriosCuponMarcas (tbCountry, AccCupCodigo, AccCupMarcaCodigo) values ('CL', 'PISADERA', 'V')");
         const string ins = "cupones.aspx?CL,,INS", upd = "cupones.aspx?CL,CUP1,UPD";
         Assert.DoesNotContain("GRIDCUPONES_ACCESORIOS", b.Get(ins));
         // The grid is not drawn in insert: no line is posted, none is refused.
         b.Post(ins, "EENTER.", "CUPONES_ID=CUP1", "CUPONES_DESCRIPCION=Cupon uno", "CUPONES_FECHADESDE=01/01/2026", "CUPONES_FECHAHASTA=31/12/2026", "CUPONES_MARCACODIGO=V");
         // Every gx-message text on the page is collected, so any extra message fails the
         // comparison.
         Assert.Equal(new[] { "Los datos han sido agregados" }, Regex.Matches(b.Page, "class=\"gx-message\">([^<]*)").Cast<Match>().Select(m => m.Groups[1].Value));
         // The date typed as dd/mm/yyyy is stored as yyyy-mm-dd, and a new coupon gets state IN.
         Assert.Equal("IN|2026-01-01|V", Db("select Cupones_Estado||'|'||Cupones_FechaDesde||'|'||Cupones_MarcaCodigo from Cupones where Cupones_ID = 'CUP1'"));
         // Two accessory lines typed into the blank grid rows and saved with the header.
         b.Get(upd);
         // Grid rows are numbered from 0001 with four digits.
         b.Post(upd, "EENTER.", "ACCCUPCODIGO_0001=ALFOMBRA", "ACCCUPDESCUENTO_0001=10", "ACCCUPCODIGO_0002=PISADERA", "ACCCUPDESCUENTO_0002=15");
         Assert.Equal("ALFOMBRA:10,PISADERA:15", Db("select group_concat(AccCupCodigo||':'||AccCupDescuento) from (select * from CuponesAccesorios where Cupones_ID = 'CUP1' order by AccCupCodigo)"));
         // A line changed; a line with no discount refused.
         b.Get(upd);
         b.Post(upd, "EENTER.", "ACCCUPDESCUENTO_0001=12");
         Assert.Equal("12", Db("select AccCupDescuento from CuponesAccesorios where AccCupCodigo = 'ALFOMBRA'"));
         b.Get(upd);
         // A discount of 0 is refused with this message.
         Assert.Contains("Porcentaje de descuento debe ser mayor a cero", b.Post(upd, "EENTER.", "ACCCUPDESCUENTO_0002=0"));
         // A line removed by its box.
         b.Get(upd);
         // GXDEL_0002 marks row 0002, PISADERA, for removal.
         b.Post(upd, "EENTER.", "GXDEL_0002=1");
         Assert.Equal("ALFOMBRA", Db("select group_concat(AccCupCodigo) from CuponesAccesorios where Cupones_ID = 'CUP1'"));
         // Display shows the accessory name upper-cased and read only, though it was stored as
         // Alfombra goma.
         Assert.Contains("name=\"ACCCUPNOMBRE_0001\" value=\"ALFOMBRA GOMA\" readonly", b.Get("cupones.aspx?CL,CUP1,DSP"));
         // A coupon a model uses cannot be deleted; once free, it goes with its lines.
         site.Data.Exec("insert into MarcasPaisModelos (MarcaCodigo, tbCountry, GtiaModelo, GtiaEstado, Cupones_ID) values ('V', 'CL', 'GOLF', 0, 'CUP1')");
         b.Get("cupones.aspx?CL,CUP1,DLT");
         Assert.Contains("No se puede eliminar: hay Modelos que lo usan", b.Post("cupones.aspx?CL,CUP1,DLT", "EENTER."));
         // The coupon and its one remaining line both survive the refused delete.
         Assert.Equal("1|1", Db("select (select count(*) from Cupones)||'|'||(select count(*) from CuponesAccesorios)"));
         site.Data.Exec("delete from MarcasPaisModelos");
         b.Get("cupones.aspx?CL,CUP1,DLT");
         b.Post("cupones.aspx?CL,CUP1,DLT", "EENTER.");
         // Deleting the coupon removes its accessory line with it.
         Assert.Equal("0|0", Db("select (select count(*) from Cupones)||'|'||(select count(*) from CuponesAccesorios)"));
      }
   }
}
