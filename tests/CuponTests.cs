using System;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;
// Issue 13, coupons beside 035: 058's procedures pcuponmodo and pcuponflag and 031's workbook export
// pcuponexcel through their classes.
namespace Tests
{
   public class CuponTests
   {
      static string Modo(GxContext ctx, string id, string desc, string estado, string marca, string modo)
      {
         string country = "CL";
         DateTime desde = new DateTime(2026, 1, 1), hasta = new DateTime(2026, 12, 31);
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
            Assert.Equal("1", Modo(ctx, "C1", "Otro", "IN", "V", "INS"));
            Assert.Equal("0", Modo(ctx, "C1", "Uno bis", "AC", "A", "UPD"));
            Assert.Equal("Uno bis|IN|A|2026-01-01", t.Scalar("select Cupones_Descripcion||'|'||Cupones_Estado||'|'||Cupones_MarcaCodigo||'|'||Cupones_FechaDesde from Cupones where Cupones_ID = 'C1'"));
            // A coupon no longer 'IN' is left alone by UPD and DLT.
            Modo(ctx, "C2", "Dos", "AC", "V", "INS");
            t.Exec("insert into CuponesAccesorios values ('CL', 'C2', 'ALF', 'V', 10, 0), ('CL', 'C1', 'ALF', 'A', 5, 0)");
            Modo(ctx, "C2", "Cambiado", "IN", "A", "UPD");
            Modo(ctx, "C2", "", "", "", "DLT");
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
            new pcuponflag(ctx).execute("CL", "C1", "ALF", "V", 15, ref op);
            Assert.Equal(0, ctx.Gx_err);
            Assert.Equal("15|0", t.Scalar("select AccCupDescuento||'|'||AccCupDetEstado from CuponesAccesorios where Cupones_ID = 'C1' and AccCupCodigo = 'ALF'"));
            new pcuponflag(ctx).execute("CL", "C1", "ALF", "V", 20, ref op);
            Assert.Equal(1, ctx.Gx_err);
            op = "E";
            new pcuponflag(ctx).execute("CL", "C1", "ALF", "V", 0, ref op);
            Assert.Equal(0L, t.Scalar("select count(*) from CuponesAccesorios"));
         }
      }
   }

   // Issue 13's pages over HTTP through the host: 014 accesorioscupon.
   public class CuponPagesTests : IClassFixture<Site>
   {
      readonly Site site;
      readonly Browser b;

      public CuponPagesTests(Site site)
      {
         this.site = site;
         b = new Browser(site);
         b.SignIn("CHILE", "<initial-password>");
         site.Data.Exec("insert or replace into Marcas values ('V', 'Volkswagen', 0), ('A', 'Audi', 0), ('S', 'Seat', 0)");
      }

      string Db(string sql) => Convert.ToString(site.Data.Scalar(sql));

      [Fact]
      public void AccesorioSavedWithTwoBrandsAndKeptWhileACouponUsesIt()
      {
         const string ins = "accesorioscupon.aspx?CL,,INS", upd = "accesorioscupon.aspx?CL,ALFOMBRA,UPD", dlt = "accesorioscupon.aspx?CL,ALFOMBRA,DLT";
         b.Get(ins);
         b.Post(ins, "EENTER.", "ACCCUPCODIGO=alfombra", "ACCCUPNOMBRE=Alfombra goma", "ACCCUPMARCACODIGO_0001=V", "ACCCUPMARCACODIGO_0002=A", "ACCCUPDETMARCAESTADO_0002=1");
         Assert.Equal("ALFOMBRA GOMA|0|A:1,V:0", Db("select AccCupNombre||'|'||AccCupEstado||'|'||(select group_concat(AccCupMarcaCodigo||':'||AccCupDetMarcaEstado) from (select * from AccesoriosCuponMarcas order by AccCupMarcaCodigo)) from AccesoriosCupon where AccCupCodigo = 'ALFOMBRA'"));
         b.Get(ins);
         Assert.Contains("El registro ya existe", b.Post(ins, "EENTER.", "ACCCUPCODIGO=ALFOMBRA", "ACCCUPNOMBRE=Otra"));
         Assert.Equal("ALFOMBRA GOMA", Db("select AccCupNombre from AccesoriosCupon"));
         // A coupon uses the Volkswagen line (the second, after Audi): that line stays, the other goes.
         site.Data.Exec("insert into CuponesAccesorios values ('CL', 'C1', 'ALFOMBRA', 'V', 10, 0)");
         Assert.Contains("name=\"ACCCUPMARCACODIGO_0002\" value=\"V\"", b.Get(upd));
         Assert.Contains("No se puede eliminar: hay Accesorios que lo usan", b.Post(upd, "EENTER.", "GXDEL_0002=1"));
         Assert.Equal("A,V", Db("select group_concat(AccCupMarcaCodigo) from (select * from AccesoriosCuponMarcas order by 1, 2, 3)"));
         b.Get(upd);
         b.Post(upd, "EENTER.", "GXDEL_0001=1", "ACCCUPESTADO=1");
         Assert.Equal("V|1", Db("select group_concat(AccCupMarcaCodigo)||'|'||(select AccCupEstado from AccesoriosCupon) from AccesoriosCuponMarcas"));
         // The accessory itself: refused while the coupon uses it, deleted with its lines once free.
         b.Get(dlt);
         Assert.Contains("No se puede eliminar: hay Accesorios que lo usan", b.Post(dlt, "EENTER."));
         site.Data.Exec("delete from CuponesAccesorios");
         b.Get(dlt);
         b.Post(dlt, "EENTER.");
         Assert.Equal("0|0", Db("select (select count(*) from AccesoriosCupon)||'|'||(select count(*) from AccesoriosCuponMarcas)"));
      }
   }
}
