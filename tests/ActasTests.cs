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

      // Rows of another data store (sytavia, finanzas), the file created from its db/ schema first.
      static void Store(TempData t, string store, string sql)
      {
         string db = Path.Combine(t.Dir, "data", store + ".db");
         bool create = !File.Exists(db);
         using (Mono.Data.Sqlite.SqliteConnection c = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + db))
         {
            c.Open();
            using (Mono.Data.Sqlite.SqliteCommand cmd = new Mono.Data.Sqlite.SqliteCommand((create ? File.ReadAllText(Path.Combine(Repo.Root, "db", store + ".sql")) : "") + sql, c))
               cmd.ExecuteNonQuery();
         }
      }

      static void Templates(TempData t, SmtpSink sink, params int[] codes)
      {
         foreach (int code in codes)
         {
            t.Exec($"insert into ERPCorreos (tbCountry, CorreosCodigo, CorreosServidor, CorreosPort, CorreosAutentificacion, CorreosSecurity, CorreosDeName, CorreosDeMail, CorreosEstado, CorreosAsunto, CorreosBody, CorreosPie) values ('CL', {code}, '127.0.0.1', {sink.Port}, 0, 0, 'Actas', 'actas@dealer.test', 0, 'Aviso {code}', '<p>', '</p>')");
            t.Exec($"insert into ERPCorreosPara values ('CL', {code}, 'tgt@dealer.test', 'TO')");
         }
      }

      const string Now = "strftime('%Y-%m-%d %H:%M:%S','now','localtime')";

      [Fact]
      public void ApactaentregaBuildsAnActaFromASourceRowWithItsInvoiceAndDispatch()
      {
         using (TempData t = new TempData())
         using (SmtpSink sink = new SmtpSink())
         {
            Repo.Launch("pcreaseguridad", out string output);
            Templates(t, sink, 14, 15);
            t.Exec("insert into TipoVenta (tbCountry, TVCodigo, TVDescripcion) values ('CL', 'PKW', 'Pasajeros')");
            Store(t, "sytavia", "insert into TAGESTAB (FZGKOMM, FGNR, tbCountry, GARDAT, FechaUltimaActualizacion, FABFAB, VFABFAB, MODELL, FZAMJCOM, STAT, HDL, FAKNR, FAKTKZ, FZGART) values ('K1', 'VIN01', 'CL', '1753-01-01', " + Now + ", 'AU', 'VW', 'A3', '2026', 'E', '12', '', 'N', 'PKW'), ('K2', 'VIN02', 'CL', '1753-01-01', " + Now + ", 'AU', '', 'A4', '2026', 'X', '', '', 'N', 'PKW');"
               + "insert into Schedule values ('VIN01', 4, '2026-11-30', 'AG', 'CL'), ('VIN01', 5, '2026-12-01', 'AG2', 'CL')");
            Store(t, "finanzas", "insert into DTE values ('CL', 33, 4711, '2026-12-02', 'VIN01', '', '77')");
            Assert.Equal(0, Repo.Launch("apactaentrega CL 1", out output));
            // Only the STAT "E" row; the alternate brand wins and the two swap; invoice, last dispatch and sale type found.
            Assert.Equal("CL|I|VW|AU|77|4711|2026-12-02|5|2026-12-01|AG2|Pasajeros|M|0", t.Scalar("select group_concat(tbCountry||'|'||Acta_Estado||'|'||Acta_TGT_FABFAB||'|'||Acta_TGT_VFABFAB||'|'||Acta_CEDT_HDL||'|'||Acta_CEDT_NroFactura||'|'||Acta_CEDT_FchFactura||'|'||Acta_SCL_NroGuia||'|'||Acta_SCL_FechaGuia||'|'||Acta_SCL_Agendamiento||'|'||Acta_TVDescripcion||'|'||Acta_RC13_Tratamiento||'|'||Acta_Cupones_Reclamado) from ActaEntrega"));
            Assert.Equal("VIN01 DOS Crea Acta", t.Scalar("select group_concat(Acta_TGT_FGNR||' '||Acta_EventoUsuario||' '||Acta_EventoMotivo) from ActaEntregaEvento"));
            Assert.Empty(sink.Received);
         }
      }

      [Fact]
      public void ApactaentregaMailsTheMissingLoadOrElseTheMissingActas()
      {
         using (TempData t = new TempData())
         using (SmtpSink sink = new SmtpSink())
         {
            Repo.Launch("pcreaseguridad", out string output);
            Templates(t, sink, 14, 15);
            // A source row of yesterday: no load today, mail 14 only.
            Store(t, "sytavia", "insert into TAGESTAB (FZGKOMM, FGNR, tbCountry, GARDAT, FechaUltimaActualizacion, STAT, FAKNR, FAKTKZ) values ('K1', 'VIN01', 'CL', '1753-01-01', datetime('now','localtime','-1 day'), 'E', '', 'J')");
            Assert.Equal(0, Repo.Launch("apactaentrega CL 1", out output));
            Assert.Equal("Aviso 14", sink.Single().Header("Subject"));
            Assert.Contains("No Hay TAGESTAB", sink.Single().Html);
            // FAKTKZ "J": state I with the marker invoice, though no invoice was found.
            Assert.Equal("I|999|9999-12-31", t.Scalar("select Acta_Estado||'|'||Acta_CEDT_NroFactura||'|'||Acta_CEDT_FchFactura from ActaEntrega"));
            // Loaded today, but its acta has a folio: it is neither refreshed nor created, mail 15.
            sink.Received.Clear();
            Store(t, "sytavia", "update TAGESTAB set FechaUltimaActualizacion = " + Now);
            t.Exec("update ActaEntrega set Acta_Folio = 8");
            Assert.Equal(0, Repo.Launch("apactaentrega CL 1", out output));
            Assert.Equal("Aviso 15", sink.Single().Header("Subject"));
         }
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
