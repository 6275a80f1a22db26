/*
 * Calls pcreaactalogicpic in-process against fresh databases, then drives the ValreRo pages over
 * HTTP as CHILE on the shared Site. Seed writes a mail holding a Base64 PDF for VIN01, a sale
 * type, a vehicle row in the sytavia database and the PDF folder as parameter code 3. From these
 * the procedure assigns or keeps a folio, writes the acta and its events, marks the mail or the
 * ValreRo row, and writes the PDF. The page tests share one database, so they use their own VINs,
 * write with insert or replace, or delete what they add.
 */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;
// The ValreRo pages (033 consultacorreovalrero, 034 correovalrero, 047 mantenedorvalrero,
// 066 trnvalrero) and 033's pcreaactalogicpic, as the pages call it.
namespace Tests
{
   public class ValreRoTests
   {
      /// <summary>
      /// Closes the Default data store's connection, then returns a new context for the procedure
      /// to run in.
      /// </summary>
      static GxContext Ctx()
      {
         ((GeneXus.Data.GxDataStore)new GxContext().GetDataStore("Default")).Connection.Close();
         return new GxContext();
      }

      /// <summary>
      /// Runs SQL on the side database data/&lt;store&gt;.db. On first use the script
      /// db/&lt;store&gt;.sql runs ahead of the statement so its tables exist; both run as one
      /// command.
      /// </summary>
      static void Sytavia(TempData t, string sql, string store = "sytavia")
      {
         string db = Path.Combine(t.Dir, "data", store + ".db");
         // Read before the connection opens, because opening the connection creates the file.
         bool create = !File.Exists(db);
         using (Mono.Data.Sqlite.SqliteConnection c = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + db))
         {
            c.Open();
            using (Mono.Data.Sqlite.SqliteCommand cmd = new Mono.Data.Sqlite.SqliteCommand((create ? File.ReadAllText(Path.Combine(Repo.Root, "db", store + ".sql")) : "") + sql, c))
               cmd.ExecuteNonQuery();
         }
      }

      /// <summary>
      /// The Base64 of a short ASCII text; tests decode the written PDF and compare it to that
      /// text.
      /// </summary>
      internal static readonly string Pdf = Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes("%PDF-1.4 acta"));

      // A mail row and a vehicle for VIN01, the PDF folder as ERPParametros code 3.
      internal static string Seed(TempData t)
      {
         // Ends with a separator because the procedure appends "Acta_<VIN>.pdf" to it directly.
         string folder = Path.Combine(t.Dir, "pdf") + Path.DirectorySeparatorChar;
         Directory.CreateDirectory(folder);
         t.Exec($"insert into ERPParametros (tbCountry, ParCodigo, ParRutaPDFGraba) values ('CL', 3, '{folder}')");
         // The VIN01 mail in state IN, folio 0, carrying the PDF.
         t.Exec($"insert into CorreoValreRo (tbCountry, CorreoVIN, CorreoDe, CorreoAsunto, CorreoArchivo64, CorreoFolioActa, CorreoEstado, CorreoCargaFecha) values ('CL', 'VIN01', 'ana@x.test', 'Acta VIN01', '{Pdf}', 0, 'IN', '2026-12-01')");
         // Sale type PKW, which the vehicle row below refers to.
         t.Exec("insert into TipoVenta (tbCountry, TVCodigo, TVDescripcion) values ('CL', 'PKW', 'Pasajeros')");
         // Brand AU, model A3, type PKW, dealer 12 and a blank invoice number.
         Sytavia(t, "insert into TAGESTAB (FZGKOMM, FGNR, tbCountry, GARDAT, FABFAB, VFABFAB, MODELL, FAKNR, FAKTKZ, FZGART, HDL) values ('K1', 'VIN01', 'CL', '2026-11-30', 'AU', '', 'A3', '', 'N', 'PKW', '12')");
         return folder;
      }

      [Fact]
      public void PcreaactalogicpicCreatesTheActaWithANewFolioAndMarksTheMail()
      {
         using (TempData t = new TempData())
         {
            GxContext ctx = Ctx();
            string folder = Seed(t);
            // Folio 0 goes in, and the procedure returns the folio it used through the ref.
            int folio = 0; string usr = "CHILE", op = "C";
            new pcreaactalogicpic(ctx).execute("VIN01", "ana@x.test", ref folio, ref usr, ref op);
            // State L, folio 1, brand and model from the vehicle, the type description from
            // TipoVenta, the contact mail, and VALRERO as the robot mark.
            Assert.Equal("CL|L|1|AU|A3|Pasajeros|ana@x.test|VALRERO", t.Scalar("select tbCountry||'|'||Acta_Estado||'|'||Acta_Folio||'|'||Acta_TGT_FABFAB||'|'||Acta_TGT_MODELL||'|'||Acta_TVDescripcion||'|'||Acta_ContactoCorreo||'|'||Acta_ErrorRobot from ActaEntrega"));
            // The ACT counter of CL now stands at 1.
            Assert.Equal("1", t.Scalar("select FolioUsado from FoliosDocumentos where tbCountry = 'CL' and FolioTipo = 'ACT'").ToString());
            Assert.Equal("Crea Folio Acta [ValreRo]-I", t.Scalar("select group_concat(Acta_EventoMotivo) from ActaEntregaEvento where Acta_TGT_FGNR = 'VIN01'"));
            // Op C marks the mail with the folio and state AC.
            Assert.Equal("1|AC", t.Scalar("select CorreoFolioActa||'|'||CorreoEstado from CorreoValreRo"));
            // The mail's PDF is decoded into the folder as Acta_<VIN>.pdf.
            Assert.Equal("%PDF-1.4 acta", File.ReadAllText(folder + "Acta_VIN01.pdf"));
         }
      }

      [Fact]
      public void PcreaactalogicpicKeepsTheInvoiceFoundForAChileanVehicle()
      {
         using (TempData t = new TempData())
         {
            GxContext ctx = Ctx();
            Seed(t);
            // VIN01's invoice is on its vehicle row; VIN02's (blank there) comes from finance (DTE).
            Sytavia(t, "update TAGESTAB set FAKNR = '4711', FAKDAT = '2026-11-20' where FGNR = 'VIN01'");
            Sytavia(t, "insert into TAGESTAB (FZGKOMM, FGNR, tbCountry, GARDAT, FABFAB, VFABFAB, MODELL, FAKNR, FAKTKZ, FZGART, HDL) values ('K2', 'VIN02', 'CL', '2026-11-30', 'AU', '', 'A3', '', 'N', 'PKW', '12')");
            Sytavia(t, "insert into DTE (tbCountry, TipoDTE, Folio, FchEmis, GuiaChasis, Vendedor, VendedorEms) values ('CL', 33, 880, '2026-11-21', 'VIN02', '', '15')", "finanzas");
            int folio = 0; string usr = "CHILE", op = "C";
            new pcreaactalogicpic(ctx).execute("VIN01", "ana@x.test", ref folio, ref usr, ref op);
            // Reset so the second call takes a new folio rather than reusing 1.
            folio = 0;
            new pcreaactalogicpic(ctx).execute("VIN02", "ana@x.test", ref folio, ref usr, ref op);
            // VIN01 keeps its vehicle row's invoice and dealer 12. VIN02 takes folio 880 and its
            // issue date from DTE, and its dealer 15 from VendedorEms, since Vendedor is blank.
            Assert.Equal("VIN01|4711|2026-11-20|12;VIN02|880|2026-11-21|15", t.Scalar("select group_concat(r, ';') from (select Acta_TGT_FGNR||'|'||Acta_CEDT_NroFactura||'|'||Acta_CEDT_FchFactura||'|'||Acta_CEDT_HDL as r from ActaEntrega order by Acta_TGT_FGNR)"));
         }
      }

      [Fact]
      public void PcreaactalogicpicKeepsAnActaInStateAAndMakesNoneForAnUnknownVin()
      {
         using (TempData t = new TempData())
         {
            GxContext ctx = Ctx();
            string folder = Seed(t);
            // An acta already in state A with folio 42.
            t.Exec("insert into ActaEntrega (Acta_TGT_FGNR, tbCountry, Acta_Folio, Acta_Estado, Acta_R13_Nombres) values ('VIN01', 'CL', 42, 'A', 'Ana')");
            int folio = 0; string usr = "CHILE", op = "C";
            new pcreaactalogicpic(ctx).execute("VIN01", "ana@x.test", ref folio, ref usr, ref op);
            // The existing folio is returned.
            Assert.Equal(42, folio);
            Assert.Equal("A|42|Ana", t.Scalar("select Acta_Estado||'|'||Acta_Folio||'|'||Acta_R13_Nombres from ActaEntrega"));
            Assert.Equal("Guia Existe Folio:42", t.Scalar("select group_concat(Acta_EventoMotivo) from ActaEntregaEvento"));
            // The mail keeps folio 0 and state IN.
            Assert.Equal("0|IN", t.Scalar("select CorreoFolioActa||'|'||CorreoEstado from CorreoValreRo"));
            folio = 0;
            // An unknown VIN with an empty mail.
            new pcreaactalogicpic(ctx).execute("VIN99", "", ref folio, ref usr, ref op);
            Assert.Equal(1L, t.Scalar("select count(*) from ActaEntrega"));
            // Neither call wrote a PDF: not for the state-A acta, not for the unknown VIN.
            Assert.False(File.Exists(folder + "Acta_VIN01.pdf"));
         }
      }

      [Fact]
      public void PcreaactalogicpicRefreshesAnOtherActaToLKeepingItsFolio()
      {
         using (TempData t = new TempData())
         {
            GxContext ctx = Ctx();
            string folder = Seed(t);
            // State P, folio 42, fuel 8.
            t.Exec("insert into ActaEntrega (Acta_TGT_FGNR, tbCountry, Acta_Folio, Acta_Estado, Acta_Combustible) values ('VIN01', 'CL', 42, 'P', 8)");
            // The owner record, in state DC, holding the document.
            t.Exec($"insert into ValreRo (tbCountry, ValreRo_VIN, ValreRo_user_First_Name, ValreRo_user_id_card, ValreRo_dealer_code, ValreRo_Protect, ValreRo_Document, ValreRo_Estado) values ('CL', 'VIN01', 'Luis', '12.345.678-9', 77, 1, '{Pdf}', 'DC')");
            int folio = 0; string usr = "CHILE", op = "A";
            new pcreaactalogicpic(ctx).execute("VIN01", "luis@x.test", ref folio, ref usr, ref op);
            // Op "A": the partner's owner record fills the customer; the fuel 8 stays; the feed row turns AC.
            Assert.Equal("L|42|Luis|12345678-9|77|1|8", t.Scalar("select Acta_Estado||'|'||Acta_Folio||'|'||Acta_R13_Nombres||'|'||Acta_R13_IdCliente||'|'||Acta_TGT_HDL||'|'||Acta_AceptaNotificaciones||'|'||Acta_Combustible from ActaEntrega"));
            // Ordered by time and line, the two events are the folio update and then the update of
            // the acta from state P.
            Assert.Equal("Actualiza Folio Acta [ValreRo]|Actualiza Guia F:42 Estado:P", t.Scalar("select group_concat(Acta_EventoMotivo, '|') from (select * from ActaEntregaEvento order by Acta_EventoHora, Acta_EventoLinea)"));
            // The owner record gets the folio and turns AC.
            Assert.Equal("42|AC", t.Scalar("select ValreRo_FolioActa||'|'||ValreRo_Estado from ValreRo"));
            // Op A leaves the mail untouched.
            Assert.Equal("0|IN", t.Scalar("select CorreoFolioActa||'|'||CorreoEstado from CorreoValreRo"));
            // The PDF is written from the owner record's document.
            Assert.True(File.Exists(folder + "Acta_VIN01.pdf"));
         }
      }
   }

   // The pages over HTTP through the host, signed in as CHILE.
   public class ValreRoPagesTests : IClassFixture<Site>
   {
      readonly Site site;
      readonly Browser b;

      public ValreRoPagesTests(Site site)
      {
         this.site = site;
         b = new Browser(site);
         // xUnit makes a new class instance per test, so each test signs in with its own Browser.
         b.SignIn("CHILE", "<initial-password>");
      }

      /// <summary>
      /// Text comparison, so a count reads as "0".
      /// </summary>
      string Db(string sql) => Convert.ToString(site.Data.Scalar(sql));

      [Fact]
      public void CorreoValreRoInsertUpdateDisplayDeleteAndAnUnknownCountry()
      {
         // Positional parameters: country, VIN, then the mode INS, UPD, DSP or DLT.
         const string ins = "correovalrero.aspx?CL,VINM1,INS", key = "correovalrero.aspx?CL,VINM1,";
         b.Get(ins);
         // The two-digit-year date field is stored in ISO form, as the next check reads.
         Assert.Contains("Los datos han sido agregados", b.Post(ins, "EENTER.", "CORREOVIN=VINM1", "CORREODE=ana@x.test", "CORREOASUNTO=Hola", "CORREOENVIO=12/12/26", "CORREOESTADO=IN"));
         Assert.Equal("ana@x.test|Hola|2026-12-12|IN", Db("select CorreoDe||'|'||CorreoAsunto||'|'||CorreoEnvio||'|'||CorreoEstado from CorreoValreRo where CorreoVIN = 'VINM1'"));
         b.Get(key + "UPD");
         // Only the posted fields change; sender and state stay as inserted.
         b.Post(key + "UPD", "EENTER.", "CORREOASUNTO=Cambiado", "CORREOFOLIOACTA=5");
         Assert.Equal("Cambiado|5", Db("select CorreoAsunto||'|'||CorreoFolioActa from CorreoValreRo where CorreoVIN = 'VINM1'"));
         string page = b.Get(key + "DSP");
         // Display mode shows read-only fields and no confirm button.
         Assert.Contains("value=\"Cambiado\" readonly", page);
         Assert.DoesNotContain("BTN_ENTER", page);
         // DLT first shows a confirmation; the post that follows deletes.
         Assert.Contains("Confirme la eliminaci&#243;n de los datos", b.Get(key + "DLT"));
         b.Post(key + "DLT", "EENTER.");
         Assert.Equal("0", Db("select count(*) from CorreoValreRo where CorreoVIN = 'VINM1'"));
         b.Get("correovalrero.aspx?ZZ,VINM2,INS");
         // Country ZZ has no Pais row, so the insert is refused.
         Assert.Contains("No existe &#39;Pais&#39;.", b.Post("correovalrero.aspx?ZZ,VINM2,INS", "EENTER.", "TBCOUNTRY=ZZ", "CORREOVIN=VINM2"));
         Assert.Equal("0", Db("select count(*) from CorreoValreRo where CorreoVIN = 'VINM2'"));
      }
      // A mail with a Base64 PDF for VIN21, its vehicle in AUTOS1 (sytavia), the PDF folder as code 3.
      string SeedMail(string vin)
      {
         string folder = Path.Combine(site.Data.Dir, "pdf") + Path.DirectorySeparatorChar;
         Directory.CreateDirectory(folder);
         site.Data.Exec($"insert or replace into ERPParametros (tbCountry, ParCodigo, ParRutaPDFGraba) values ('CL', 3, '{folder}')");
         site.Data.Exec($"insert or replace into CorreoValreRo (tbCountry, CorreoVIN, CorreoDe, CorreoAsunto, CorreoArchivo64, CorreoFolioActa, CorreoEstado, CorreoEnvio, CorreoRecibido) values ('CL', '{vin}', 'ana@x.test', 'Acta {vin}', '{ValreRoTests.Pdf}', 0, 'IN', '2026-12-01', '2026-12-01')");
         string db = Path.Combine(site.Data.Dir, "data", "sytavia.db");
         using (Mono.Data.Sqlite.SqliteConnection c = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + db))
         {
            c.Open();
            // A zero-length file counts as missing, so the schema still runs when an earlier
            // connection left only an empty file.
            using (Mono.Data.Sqlite.SqliteCommand cmd = new Mono.Data.Sqlite.SqliteCommand((File.Exists(db) && new FileInfo(db).Length > 0 ? "" : File.ReadAllText(Path.Combine(Repo.Root, "db", "sytavia.sql"))) + $"insert or replace into TAGESTAB (FZGKOMM, FGNR, tbCountry, GARDAT, FABFAB, MODELL, FAKTKZ, FZGART) values ('K{vin}', '{vin}', 'CL', '2026-11-30', 'AU', 'A3', 'N', 'PKW')", c))
               cmd.ExecuteNonQuery();
         }
         return folder;
      }

      [Fact]
      public void ConsultaCorreoValreRoListsFiltersAndRunsPdfActaEnvioAnular()
      {
         const string list = "consultacorreovalrero.aspx?CL";
         string folder = SeedMail("VIN21");
         site.Data.Exec("insert or replace into CorreoValreRo (tbCountry, CorreoVIN, CorreoDe, CorreoFolioActa, CorreoEstado, CorreoEnvio, CorreoRecibido) values ('CL', 'VIN22', 'luis@y.test', 0, 'IN', '2026-12-02', '2026-12-02')");
         // The filter keeps the VINs containing the text; each row links its record.
         b.Get(list);
         b.Post(list, "EREFRESH.", "vCORREOVIN=VIN2");
         // Each row links its record in display mode.
         Assert.Contains("correovalrero.aspx?CL,VIN21,DSP", b.Page);
         // VIN21 and VIN22 both contain VIN2.
         Assert.Equal(2, b.Rows);
         b.Post(list, "EREFRESH.", "vCORREOVIN=VIN21");
         Assert.Equal(1, b.Rows);
         // ENVIO with no acta yet is refused.
         Assert.Contains("Sin acta generada", b.Post(list, "E'ENVIO'.0001"));
         // PDF writes the attachment to PublicTempStorage and opens the viewer.
         b.Post(list, "E'PDF'.0001");
         // A redirect to the viewer; the file is named after the VIN.
         Assert.Equal("infpdf.aspx", b.Location);
         Assert.Equal("%PDF-1.4 acta", File.ReadAllText(Path.Combine(Repo.Root, "web", "PublicTempStorage", "VIN21.pdf")));
         // ACTA makes the delivery record from the mail.
         b.Get(list);
         b.Post(list, "E'ACTA'.0001");
         Assert.Equal("L", Db("select Acta_Estado from ActaEntrega where Acta_TGT_FGNR = 'VIN21'"));
         // Marking the mail AC shows it was handled with op C.
         Assert.Equal("AC", Db("select CorreoEstado from CorreoValreRo where CorreoVIN = 'VIN21'"));
         Assert.True(File.Exists(folder + "Acta_VIN21.pdf"));
         // ANULAR marks the mail deleted.
         b.Post(list, "EREFRESH.", "vCORREOVIN=VIN22");
         // After the new filter, row 0001 is VIN22.
         b.Post(list, "E'ANULAR'.0001");
         Assert.Equal("EL", Db("select CorreoEstado from CorreoValreRo where CorreoVIN = 'VIN22'"));
      }
      [Fact]
      public void TrnValreRoInsertUpdateDisplayDeleteUnknownCountryAndOldDate()
      {
         const string ins = "trnvalrero.aspx?CL,VINT1,INS", key = "trnvalrero.aspx?CL,VINT1,";
         b.Get(ins);
         // The date is read day first, as the stored value shows.
         Assert.Contains("Los datos han sido agregados", b.Post(ins, "EENTER.", "VALRERO_VIN=VINT1", "VALRERO_USER_FIRST_NAME=Luis", "VALRERO_DEALER_CODE=77", "VALRERO_PROTECT=1", "VALRERO_ESTADO=DC", "VALRERO_FECHA=01/12/26"));
         Assert.Equal("CL|Luis|77|1|DC|2026-12-01", Db("select tbCountry||'|'||ValreRo_user_First_Name||'|'||ValreRo_dealer_code||'|'||ValreRo_Protect||'|'||ValreRo_Estado||'|'||ValreRo_Fecha from ValreRo where ValreRo_VIN = 'VINT1'"));
         b.Get(key + "UPD");
         b.Post(key + "UPD", "EENTER.", "VALRERO_USER_LAST_NAME=Perez");
         Assert.Equal("Perez", Db("select ValreRo_user_Last_Name from ValreRo where ValreRo_VIN = 'VINT1'"));
         // A date before 1753 is refused and nothing changes.
         b.Get(key + "UPD");
         // The whole post is refused, so the last name posted with the date is not stored either.
         Assert.Contains("Campo Fecha fuera de rango", b.Post(key + "UPD", "EENTER.", "VALRERO_USER_ID_VALIDITY_DATE=01/01/1700", "VALRERO_USER_LAST_NAME=Otro"));
         Assert.Equal("Perez", Db("select ValreRo_user_Last_Name from ValreRo where ValreRo_VIN = 'VINT1'"));
         string page = b.Get(key + "DSP");
         Assert.Contains("value=\"Perez\" readonly", page);
         Assert.DoesNotContain("BTN_ENTER", page);
         // An unknown country is refused as soon as the page is opened.
         Assert.Contains("No existe &#39;Pais&#39;.", b.Get("trnvalrero.aspx?ZZ,VINT1,UPD"));
         Assert.Contains("Confirme la eliminaci&#243;n de los datos", b.Get(key + "DLT"));
         b.Post(key + "DLT", "EENTER.");
         Assert.Equal("0", Db("select count(*) from ValreRo where ValreRo_VIN = 'VINT1'"));
      }
      [Fact]
      public void MantenedorValreRoPagesKeepingItsFilter()
      {
         for (int i = 1; i <= 45; i++)
            site.Data.Exec($"insert into ValreRo (tbCountry, ValreRo_VIN, ValreRo_Estado, ValreRo_Fecha) values ('CL', 'VINP{i:000}', 'IN', '2026-12-01')");
         try
         {
            const string list = "mantenedorvalrero.aspx?CL", next = "ESUBFILE1PAGING.|SUBFILE1PAGING=NEXT";
            b.Get(list);
            b.Post(list, "EREFRESH.", "vVALRERO_VIN=VINP");
            b.Post(list, next);
            b.Post(list, next);
            // Pages of 20 rows give 20, 20 and 5.
            Assert.Equal(5, b.Rows);
            Assert.Contains("value=\"VINP045\"", b.Page);
         }
         finally
         {
            // Removed even when an assertion fails, so the shared database does not carry these
            // rows into later tests.
            site.Data.Exec("delete from ValreRo where ValreRo_VIN like 'VINP%'");
         }
      }
      [Fact]
      public void MantenedorValreRoFiltersAndRunsPdfActaAndRefusals()
      {
         const string list = "mantenedorvalrero.aspx?CL";
         SeedMail("VINV1");
         // VINV1 is in state DC with the document; VINV2 is in state IN without one.
         site.Data.Exec($"insert or replace into ValreRo (tbCountry, ValreRo_VIN, ValreRo_user_First_Name, ValreRo_user_id_card, ValreRo_dealer_code, ValreRo_Protect, ValreRo_Document, ValreRo_Estado, ValreRo_Fecha, ValreRo_user_email) values ('CL', 'VINV1', 'Luisa', '12.345.678-9', 77, 1, '{ValreRoTests.Pdf}', 'DC', '2026-12-01', 'luisa@x.test'), ('CL', 'VINV2', 'Marta', '9', 1, 0, '', 'IN', '2026-12-02', 'marta@x.test')");
         b.Get(list);
         // Names filter by their beginning; each row links its record for display and deletion.
         b.Post(list, "EREFRESH.", "vVALRERO_USER_FIRST_NAME=Mar");
         // "Mar" matches only VINV2's first name.
         Assert.Equal(1, b.Rows);
         Assert.Contains("trnvalrero.aspx?CL,VINV2,DLT", b.Page);
         // A record in state IN has no document: no acta, and no acta to send.
         Assert.Contains("No existe documento", b.Post(list, "E'ACTA'.0001"));
         Assert.Contains("Sin acta generada", b.Post(list, "E'ENVIO'.0001"));
         // The refusal wrote no acta.
         Assert.Equal(0L, site.Data.Scalar("select count(*) from ActaEntrega where Acta_TGT_FGNR = 'VINV2'"));
         b.Post(list, "EREFRESH.", "vVALRERO_USER_FIRST_NAME=Lui");
         // After the "Lui" filter, row 0001 is VINV1.
         b.Post(list, "E'PDF'.0001");
         Assert.Equal("infpdf.aspx", b.Location);
         Assert.Equal("%PDF-1.4 acta", File.ReadAllText(Path.Combine(Repo.Root, "web", "PublicTempStorage", "VINV1.pdf")));
         // Fetching the list again gives Page a form to post, since the last response was a
         // redirect.
         b.Get(list);
         b.Post(list, "E'ACTA'.0001");
         // Op "A": the owner record's names fill the acta; the record turns AC with the folio.
         Assert.Equal("L|Luisa|77", Db("select Acta_Estado||'|'||Acta_R13_Nombres||'|'||Acta_TGT_HDL from ActaEntrega where Acta_TGT_FGNR = 'VINV1'"));
         Assert.Equal("AC", Db("select ValreRo_Estado from ValreRo where ValreRo_VIN = 'VINV1'"));
      }
   }
}
