using System;
using System.IO;
using System.Linq;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;
// Issue 14: the actas batch programs and the procedures of 027 they share, called as the programs
// call them (procedures through their classes, batch through the launcher).
namespace Tests
{
   public class ActasTests
   {
      static GxContext Ctx()
      {
         ((GeneXus.Data.GxDataStore)new GxContext().GetDataStore("Default")).Connection.Close();
         return new GxContext();
      }

      [Fact]
      public void PcreafolioOpensARangeThenHandsOutTheNextNumber()
      {
         using (TempData t = new TempData())
         {
            GxContext ctx = Ctx();
            new pcreafolio(ctx).execute("CL", "CAR", out long first);
            new pcreafolio(ctx).execute("CL", "CAR", out long second);
            new pcreafolio(ctx).execute("CL", "XAR", out long x);
            Assert.Equal(new long[] { 1, 2, 9000 }, new[] { first, second, x });
            Assert.Equal("0-9999999-2|9000-9999-9000", t.Scalar("select group_concat(FolioInicial||'-'||FolioFinal||'-'||FolioUsado, '|') from (select * from FoliosDocumentos order by FolioTipo)"));
         }
      }

      [Fact]
      public void PcreaeventoNumbersEventsOfTheSameSecond()
      {
         using (TempData t = new TempData())
         {
            GxContext ctx = Ctx();
            new pcreaevento(ctx).execute("VIN1", "UNO", "Crea Acta");
            new pcreaevento(ctx).execute("VIN1", "UNO", "Otra");
            // Two events in the same second take lines 1 and 2 (the key would refuse a second line 1).
            Assert.Equal("Crea Acta|Otra", t.Scalar("select group_concat(Acta_EventoMotivo, '|') from (select * from ActaEntregaEvento where Acta_TGT_FGNR = 'VIN1' and Acta_EventoUsuario = 'UNO' order by Acta_EventoHora, Acta_EventoLinea)"));
         }
      }
   }
}
