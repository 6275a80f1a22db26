using System;
using System.IO;
using System.Linq;
using OfficeOpenXml;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;
// Coupons beside 035: 058's procedures pcuponmodo and pcuponflag and 031's workbook export
// pcuponexcel through their classes.
namespace Tests
{
   /// <summary>
   /// There is no fixture here: each test builds its own TempData database.
   /// </summary>
   public class CuponTests
   {
      /// <summary>
      /// The dates are fixed to 2026-01-01 through 2026-12-31. The result is Gx_err as text.
      /// </summary>
      static string Modo(GxContext ctx, string id, string desc, string estado, string marca, string modo)
      {
         string country = "CL";
         DateTime desde = new DateTime(2026, 1, 1), hasta = new DateTime(2026, 12, 31);
         // Gx_err is cleared first because the context is reused across calls, so the result
         // reflects this call only.
         ctx.Gx_err = 0;
         new pcuponmodo(ctx).execute(ref country, ref id, ref desc, ref estado, ref desde, ref hasta, ref marca, ref modo);
         return ctx.Gx_err.ToString();
      }

      [Fact]
      public void PcuponmodoChangesOnlyACouponInStateIN()
      {
         using (TempData t = new TempData())
         {
            GxContext ctx = new GxContext();
            Assert.Equal("0", Modo(ctx, "C1", "Uno", "IN", "V", "INS"));
            // A second INS for C1 gives Gx_err 1 and leaves "Uno" in place until the UPD.
            Assert.Equal("1", Modo(ctx, "C1", "Otro", "IN", "V", "INS"));
            // UPD changes the description and brand but not the state: the coupon stays IN even
            // though "AC" is passed.
            Assert.Equal("0", Modo(ctx, "C1", "Uno bis", "AC", "A", "UPD"));
            Assert.Equal("Uno bis|IN|A|2026-01-01", t.Scalar("select Cupones_Descripcion||'|'||Cupones_Estado||'|'||Cupones_MarcaCodigo||'|'||Cupones_FechaDesde from Cupones where Cupones_ID = 'C1'"));
            // A coupon no longer 'IN' is left alone by UPD and DLT.
            Modo(ctx, "C2", "Dos", "AC", "V", "INS");
            // One accessory row is added for each coupon. The C1 row must go when C1 is deleted.
            t.Exec("insert into CuponesAccesorios (tbCountry, Cupones_ID, AccCupCodigo, AccCupMarcaCodigo) values ('CL', 'C2', 'ALF', 'V'), ('CL', 'C1', 'ALF', 'A')");
            Modo(ctx, "C2", "Cambiado", "IN", "A", "UPD");
            Modo(ctx, "C2", "", "", "", "DLT");
            // C2's description, brand and single accessory are unchanged.
            Assert.Equal("Dos|V|1", t.Scalar("select Cupones_Descripcion||'|'||Cupones_MarcaCodigo||'|'||(select count(*) from CuponesAccesorios where Cupones_ID = 'C2') from Cupones where Cupones_ID = 'C2'"));
            // DLT takes the coupon with its accessories.
            Modo(ctx, "C1", "", "", "", "DLT");
            Assert.Equal(0L, t.Scalar("select count(*) from Cupones where Cupones_ID = 'C1'") );
            Assert.Equal(0L, t.Scalar("select count(*) from CuponesAccesorios where Cupones_ID = 'C1'"));
         }
      }

      [Fact]
      public void PcuponflagAddsAnAccessoryOnceAndRemovesIt()
      {
         using (TempData t = new TempData())
         {
            GxContext ctx = new GxContext();
            string op = "";
            // An empty operation adds the accessory with discount 15 and line state 0.
            new pcuponflag(ctx).execute("CL", "C1", "ALF", "V", 15, ref op);
            Assert.Equal(0, ctx.Gx_err);
            Assert.Equal("15|0", t.Scalar("select AccCupDescuento||'|'||AccCupDetEstado from CuponesAccesorios where Cupones_ID = 'C1' and AccCupCodigo = 'ALF'"));
            // Adding the same accessory again gives Gx_err 1.
            new pcuponflag(ctx).execute("CL", "C1", "ALF", "V", 20, ref op);
            Assert.Equal(1, ctx.Gx_err);
            // Operation "E" removes the line, leaving the table empty.
            op = "E";
            new pcuponflag(ctx).execute("CL", "C1", "ALF", "V", 0, ref op);
            Assert.Equal(0L, t.Scalar("select count(*) from CuponesAccesorios"));
         }
      }

      // The coupon deliveries of CL from 2026-03-01 into Cupon_<date>_<time>.xlsx of the folder the
      // parameters name; the workbook's sheets as text, one line a row.
      static string[] Excel(TempData t, string user, string perfil, out string url, string fgnr = "", int hdl = 0, DateTime hasta = default(DateTime))
      {
         // Both the folder and the URL end with a slash. The file name is appended to each, as the
         // URL check shows.
         string dir = Path.Combine(t.Dir, "xlsx") + "/";
         Directory.CreateDirectory(dir);
         // Old workbooks are deleted so that Single below finds only the file of this call.
         foreach (string old in Directory.GetFiles(dir))
            File.Delete(old);
         t.Exec("insert or replace into ERPParametros (tbCountry, ParCodigo, ParRutaPDFGraba, ParRutaPDFURL) values ('CL', 1, '" + dir + "', 'http://files.test/xlsx/')");
         GxContext ctx = new GxContext();
         string country = "CL", cupon = "";
         DateTime desde = new DateTime(2026, 3, 1);
         new pcuponexcel(ctx).execute(ref country, ref fgnr, ref cupon, ref desde, ref hasta, ref hdl, ref user, ref perfil);
         // The procedure leaves the workbook's link in the session under URLXLSX.
         url = ctx.GetSession().Get("URLXLSX");
         string file = Directory.GetFiles(dir, "Cupon_*.xlsx").Single();
         Assert.Equal(url, "http://files.test/xlsx/" + Path.GetFileName(file));
         using (ExcelPackage p = new ExcelPackage(new FileInfo(file)))
            return p.Workbook.Worksheets.Select(s => s.Name + ":" + string.Join("\n", Enumerable.Range(1, s.Dimension.End.Row).Select(r => string.Join("|", Enumerable.Range(1, s.Dimension.End.Column).Select(c => s.Cells[r, c].Text.Trim()))))).ToArray();
      }

      static void Actas(TempData t)
      {
         ((GeneXus.Data.GxDataStore)new GxContext().GetDataStore("Default")).Connection.Close();
         // VIN3 is dated February, before the 2026-03-01 start, and VIN4 belongs to CO, so neither
         // may appear. VIN1's Acta_Fecha is 2026-03-02 but its server date is 2026-03-03.
         t.Exec("insert into Cupones (tbCountry, Cupones_ID, Cupones_Descripcion, Cupones_Estado) values ('CL', 'C1', 'Cupon uno', 'IN');"
            + "insert into ActaEntrega (Acta_TGT_FGNR, tbCountry, Acta_RC13_IdCliente, Acta_RC13_Nombres, Acta_RC13_Apellidos, Acta_TGT_FABFAB, Acta_TGT_MODELL, Acta_Cupones_ID, Acta_Fecha, Acta_ServerFecha, Acta_Folio) values "
            + "('VIN1', 'CL', '11.111.111-1', 'ANA', 'PEREZ', 'V', 'GOLF', 'C1', '2026-03-02', '2026-03-03', 77), ('VIN2', 'CL', '2-2', 'LUIS', 'SOTO', 'A', 'A3', 'C1', '2026-03-05', '2026-03-05', 78), "
            + "('VIN3', 'CL', '3-3', 'EVA', 'DIAZ', 'V', 'POLO', 'C1', '2026-02-01', '2026-02-01', 79), ('VIN4', 'CO', '4-4', 'JOSE', 'RUIZ', 'V', 'POLO', 'C1', '2026-03-05', '2026-03-05', 80)");
      }

      [Fact]
      public void PcuponexcelWritesTheDeliveriesAndTheFiltersOfTheCountry()
      {
         using (TempData t = new TempData())
         {
            Actas(t);
            string[] sheets = Excel(t, "ANA", "ADM", out string url);
            // FECHA ACTA shows the server date, so VIN1 reads 03/03/2026.
            Assert.Equal("Cupon:RUT|NOMBRE|VIN|MARCA|MODELO|CUPON|DESCRIPCION|FECHA ACTA|FOLIO ACTA\n11.111.111-1|ANA PEREZ|VIN1|V|GOLF|C1|Cupon uno|03/03/2026|77\n2-2|LUIS SOTO|VIN2|A|A3|C1|Cupon uno|05/03/2026|78", sheets[0]);
            // The filter sheet lists the arguments. An unset end date prints as "/  /" and Fecha
            // is today.
            Assert.Equal("Datos Filtros:Pais|CL\nHDL|0\nUsuario|ANA\nDesde|01/03/2026\nHasta|/  /\nVIN|\nCupón|\nFecha|" + DateTime.Today.ToString("dd/MM/yyyy"), sheets[1]);
         }
      }

      [Fact]
      public void PcuponexcelGivesAProfileOtherThanADMOnlyItsBrands()
      {
         using (TempData t = new TempData())
         {
            Actas(t);
            // LUIS's brands in CL are A and X, and his V belongs to CO. Only VIN2, brand A, is
            // listed.
            t.Exec("insert into ERPUsuarioMarcas (tbCountry, UsrCod, UsrFabFab) values ('CL', 'LUIS', 'A'), ('CL', 'LUIS', 'X'), ('CO', 'LUIS', 'V')");
            string[] sheets = Excel(t, "LUIS", "USR", out string url);
            Assert.Equal("Cupon:RUT|NOMBRE|VIN|MARCA|MODELO|CUPON|DESCRIPCION|FECHA ACTA|FOLIO ACTA\n2-2|LUIS SOTO|VIN2|A|A3|C1|Cupon uno|05/03/2026|78", sheets[0]);
         }
      }

      [Fact]
      public void PcuponexcelAppliesTheVinHdlAndEndDateFiltersGiven()
      {
         using (TempData t = new TempData())
         {
            Actas(t);
            // VIN1 carries HDL 500 in Acta_TGT_HDL and VIN2 in Acta_CEDT_HDL, so both match 500.
            // VIN5 has 700, and ZZZ6 does not contain "VIN".
            t.Exec("update ActaEntrega set Acta_TGT_HDL = 500 where Acta_TGT_FGNR = 'VIN1'; update ActaEntrega set Acta_CEDT_HDL = 500 where Acta_TGT_FGNR = 'VIN2';"
               + "insert into ActaEntrega (Acta_TGT_FGNR, tbCountry, Acta_TGT_HDL, Acta_Fecha) values ('VIN5', 'CL', 700, '2026-03-03'), ('ZZZ6', 'CL', 500, '2026-03-03')");
            // Column 2 of each row is the VIN. The header row is skipped.
            Assert.Equal(new[] { "VIN1", "VIN2" }, Excel(t, "ANA", "ADM", out string url, "VIN", 500)[0].Split('\n').Skip(1).Select(r => r.Split('|')[2]));
            // An end date of 2026-03-04 drops VIN2, which is dated 03-05.
            Assert.Equal(new[] { "VIN1" }, Excel(t, "ANA", "ADM", out url, "VIN", 500, new DateTime(2026, 3, 4))[0].Split('\n').Skip(1).Select(r => r.Split('|')[2]));
         }
      }
   }

   // The coupon pages over HTTP through the host: 014 accesorioscupon.
   public class CuponPagesTests : IClassFixture<Site>
   {
      readonly Site site;
      readonly Browser b;

      public CuponPagesTests(Site site)
      {
         this.site = site;
         b = new Browser(site);
         b.SignIn("CHILE", "<initial-password>");
         // Brands use insert or replace because the constructor runs before every test against the
         // shared Site.
         site.Data.Exec("insert or replace into Marcas (MarcaCodigo, MarcaDescripcion, MarcaEstado) values ('V', 'Volkswagen', 0), ('A', 'Audi', 0), ('S', 'Seat', 0)");
      }

      /// <summary>
      /// Convert.ToString makes counts and text compare as strings.
      /// </summary>
      string Db(string sql) => Convert.ToString(site.Data.Scalar(sql));

      [Fact]
      public void AccesorioSavedWithTwoBrandsAndKeptWhileACouponUsesIt()
      {
         const string ins = "accesorioscupon.aspx?CL,,INS", upd = "accesorioscupon.aspx?CL,ALFOMBRA,UPD", dlt = "accesorioscupon.aspx?CL,ALFOMBRA,DLT";
         b.Get(ins);
         b.Post(ins, "EENTER.", "ACCCUPCODIGO=alfombra", "ACCCUPNOMBRE=Alfombra goma", "ACCCUPMARCACODIGO_0001=V", "ACCCUPMARCACODIGO_0002=A", "ACCCUPDETMARCAESTADO_0002=1");
         // The subquery orders the lines by brand for group_concat.
         Assert.Equal("ALFOMBRA GOMA|0|A:1,V:0", Db("select AccCupNombre||'|'||AccCupEstado||'|'||(select group_concat(AccCupMarcaCodigo||':'||AccCupDetMarcaEstado) from (select * from AccesoriosCuponMarcas where AccCupCodigo = 'ALFOMBRA' order by AccCupMarcaCodigo)) from AccesoriosCupon where AccCupCodigo = 'ALFOMBRA'"));
         b.Get(ins);
         // The duplicate code is refused and the stored name stays.
         Assert.Contains("El registro ya existe", b.Post(ins, "EENTER.", "ACCCUPCODIGO=ALFOMBRA", "ACCCUPNOMBRE=Otra"));
         Assert.Equal("ALFOMBRA GOMA", Db("select AccCupNombre from AccesoriosCupon where AccCupCodigo = 'ALFOMBRA'"));
         // A coupon uses the Volkswagen line (the second, after Audi): that line stays, the other goes.
         site.Data.Exec("insert into CuponesAccesorios (tbCountry, Cupones_ID, AccCupCodigo, AccCupMarcaCodigo) values ('CL', 'C1', 'ALFOMBRA', 'V')");
         Assert.Contains("name=\"ACCCUPMARCACODIGO_0002\" value=\"V\"", b.Get(upd));
         Assert.Contains("No se puede eliminar: hay Accesorios que lo usan", b.Post(upd, "EENTER.", "GXDEL_0002=1"));
         Assert.Equal("A,V", Db("select group_concat(AccCupMarcaCodigo) from (select * from AccesoriosCuponMarcas where AccCupCodigo = 'ALFOMBRA' order by 3)"));
         b.Get(upd);
         b.Post(upd, "EENTER.", "GXDEL_0001=1", "ACCCUPESTADO=1");
         Assert.Equal("V|1", Db("select group_concat(AccCupMarcaCodigo)||'|'||(select AccCupEstado from AccesoriosCupon where AccCupCodigo = 'ALFOMBRA') from AccesoriosCuponMarcas where AccCupCodigo = 'ALFOMBRA'"));
         // The accessory itself: refused while the coupon uses it, deleted with its lines once free.
         b.Get(dlt);
         Assert.Contains("No se puede eliminar: hay Accesorios que lo usan", b.Post(dlt, "EENTER."));
         site.Data.Exec("delete from CuponesAccesorios");
         b.Get(dlt);
         b.Post(dlt, "EENTER.");
         Assert.Equal("0|0", Db("select (select count(*) from AccesoriosCupon where AccCupCodigo = 'ALFOMBRA')||'|'||(select count(*) from AccesoriosCuponMarcas where AccCupCodigo = 'ALFOMBRA')"));
      }

      [Fact]
      public void PcuponesSavesTheCouponAndAddsAndRemovesItsAccessories()
      {
         // Only PISADERA and TAPIZ are active with brand S. RADIO has state 1, and TAPIZ's A line
         // belongs to another brand.
         site.Data.Exec("insert or replace into AccesoriosCupon (tbCountry, AccCupCodigo, AccCupNombre, AccCupEstado) values ('CL', 'PISADERA', 'PISADERA', 0), ('CL', 'TAPIZ', 'TAPIZ', 0), ('CL', 'RADIO', 'RADIO', 1);"
            + "insert or replace into AccesoriosCuponMarcas (tbCountry, AccCupCodigo, AccCupMarcaCodigo, AccCupDetMarcaEstado) values ('CL', 'PISADERA', 'S', 0), ('CL', 'TAPIZ', 'S', 0), ('CL', 'RADIO', 'S', 0), ('CL', 'TAPIZ', 'A', 0)");
         const string ins = "pcupones.aspx?CL,,INS", upd = "pcupones.aspx?CL,CUPS,UPD";
         b.Get(ins);
         // The id "cups" is stored as CUPS, and the new coupon starts in state IN.
         Assert.Contains("Los datos han sido agregados", b.Post(ins, "EENTER.", "vCUPONES_ID=cups", "vCUPONES_DESCRIPCION=Cupon Seat", "vCUPONES_FECHADESDE=01/02/2026", "vCUPONES_FECHAHASTA=30/06/2026", "vCUPONES_MARCACODIGO=S"));
         Assert.Equal("Cupon Seat|IN|2026-06-30|S", Db("select Cupones_Descripcion||'|'||Cupones_Estado||'|'||Cupones_FechaHasta||'|'||Cupones_MarcaCodigo from Cupones where Cupones_ID = 'CUPS'"));
         b.Get(ins);
         Assert.Contains("El registro ya existe", b.Post(ins, "EENTER.", "vCUPONES_ID=CUPS", "vCUPONES_MARCACODIGO=S"));
         // The brand's active accessories, each added with its discount by its image, then removed.
         b.Get(upd);
         // The two rows are the active accessories of brand S.
         Assert.Equal(2, b.Rows);
         // Row 0002 is TAPIZ. Selecting it adds it with discount 25 and line state 0.
         b.Post(upd, "E'SELECT'.0002", "ACCCUPDESCUENTO_0002=25");
         Assert.Equal("TAPIZ:S:25:0", Db("select group_concat(AccCupCodigo||':'||AccCupMarcaCodigo||':'||AccCupDescuento||':'||AccCupDetEstado) from CuponesAccesorios where Cupones_ID = 'CUPS'"));
         Assert.Contains("title=\"Quitar\"", b.Page);
         // Selecting the same row again removes it.
         b.Post(upd, "E'SELECT'.0002");
         Assert.Equal("0", Db("select count(*) from CuponesAccesorios where Cupones_ID = 'CUPS'"));
         // Update changes the description; a coupon no longer in state IN is not offered Confirmar.
         b.Post(upd, "EENTER.", "vCUPONES_DESCRIPCION=Cupon Seat 2");
         Assert.Equal("Cupon Seat 2", Db("select Cupones_Descripcion from Cupones where Cupones_ID = 'CUPS'"));
         // With state AP set directly, the page no longer renders BTN_ENTER2.
         site.Data.Exec("update Cupones set Cupones_Estado = 'AP' where Cupones_ID = 'CUPS'");
         Assert.DoesNotContain("BTN_ENTER2", b.Get(upd));
      }
   }
}
