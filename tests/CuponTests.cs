using System;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;
// Issue 13, coupons beside 035: 058's procedures pcuponmodo and pcuponflag through their classes.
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
}
