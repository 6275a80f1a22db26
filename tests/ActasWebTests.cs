using System.Linq;
using Xunit;
// Actas on the web: R14 data (036), an acta's HDL (041), the acta (067) and the acta list (030) over HTTP
// through the host.
namespace Tests
{
   /// <summary>
   /// Every test runs against the one shared Site, so rows a test adds outlive it unless its
   /// finally removes them. xUnit builds a new instance per test, so this constructor reseeds
   /// before each one.
   /// </summary>
   public class ActasWebTests : IClassFixture<Site>
   {
      readonly Site site;
      readonly Browser b;

      public ActasWebTests(Site site)
      {
         this.site = site;
         b = new Browser(site);
         b.SignIn("CHILE", "<initial-password>");
         // Insert or replace rewrites the whole row, so changes from earlier tests are undone
         // here: HDL 200, VOLVER's 'A', correo and combustible. VIN002 is kept as estado 'I' with
         // folio 0 so ENVIAR is refused on it.
         site.Data.Exec("insert or replace into ActaEntrega (Acta_TGT_FGNR, tbCountry, Acta_Estado, Acta_Folio, Acta_CEDT_HDL) values ('VIN001', 'CL', 'E', 1001, 100), ('VIN002', 'CL', 'I', 0, 100)");
         // VIN003 alone is brand AU; the brand-filter test expects it to be the only row a user
         // limited to AU sees.
         site.Data.Exec("update ActaEntrega set Acta_Fecha = date('now'), Acta_TGT_FABFAB = 'VW' where Acta_TGT_FGNR in ('VIN001', 'VIN002')");
         site.Data.Exec("insert or replace into ActaEntrega (Acta_TGT_FGNR, tbCountry, Acta_Estado, Acta_Folio, Acta_TGT_FABFAB, Acta_Fecha) values ('VIN003', 'CL', 'E', 1003, 'AU', date('now'))");
         site.Data.Exec("insert or replace into Datos_R14 (tbCountry, R14_Fab, R14_NroCom, R14_Chassis, R14_NNam, R14_Grupo) values ('CL', 'F1', '100', 'CH1', 'PEREZ', 5)");
      }

      /// <summary>
      /// Scalars are compared as text, and a null result reads as an empty string.
      /// </summary>
      string Db(string sql) => System.Convert.ToString(site.Data.Scalar(sql));

      [Fact]
      public void R14DataUpdatedIsAuditedAndAnUnknownCountryRefused()
      {
         const string page = "datos_r14.aspx?CL,F1,100,CH1,UPD";
         Assert.Contains("name=\"R14_NNAM\" value=\"PEREZ\"", b.Get(page));
         b.Post(page, "EENTER.", "R14_NNAM=GONZALEZ");
         Assert.Equal("GONZALEZ", Db("select R14_NNam from Datos_R14 where R14_Chassis = 'CH1'"));
         Assert.Equal("Actualizacion|Datos_R14|CH1", Db("select AudReg||'|'||AudTabla||'|'||AudClave from Auditoria where AudTabla = 'Datos_R14'"));
         // A row another user changed since the page was drawn is not overwritten.
         b.Get(page);
         // R14_Grupo is not on the form, yet changing only it after the draw is enough to refuse
         // the save.
         site.Data.Exec("update Datos_R14 set R14_Grupo = 6 where R14_Chassis = 'CH1'");
         Assert.Contains("Datos_R14 fue modificado por otro usuario", b.Post(page, "EENTER.", "R14_NNAM=SOTO"));
         Assert.Equal("GONZALEZ|6", Db("select R14_NNam||'|'||R14_Grupo from Datos_R14 where R14_Chassis = 'CH1'"));
         b.Get("datos_r14.aspx?CL,,,,INS");
         // An unknown country is refused on insert, and no row is written for CH9.
         Assert.Contains("No existe &#39;Pais&#39;.", b.Post("datos_r14.aspx?CL,,,,INS", "EENTER.", "TBCOUNTRY=XX", "R14_FAB=F2", "R14_NROCOM=7", "R14_CHASSIS=CH9"));
         Assert.Equal("0", Db("select count(*) from Datos_R14 where R14_Chassis = 'CH9'"));
      }
   
      [Fact]
      public void ChangedHdlIsAuditedWithItsEventAndADeleteRefusedWhileEventsExist()
      {
         // The mode (UPD or DLT) is appended after the acta and user arguments.
         const string page = "hdlactaentrega.aspx?VIN001,CHILE,";
         Assert.Contains("name=\"ACTA_CEDT_HDL\" value=\"100\"", b.Get(page + "UPD"));
         b.Post(page + "UPD", "EENTER.", "ACTA_CEDT_HDL=200");
         Assert.Equal("200", Db("select Acta_CEDT_HDL from ActaEntrega where Acta_TGT_FGNR = 'VIN001'"));
         Assert.Equal("Acta_CEDT_HDL|CHILE", Db("select AudReg||'|'||AudUsrCod from Auditoria where AudTabla = 'ActaEntrega' and AudClave = 'VIN001'"));
         Assert.Equal("1", Db("select count(*) from ActaEntregaEvento where Acta_TGT_FGNR = 'VIN001' and Acta_EventoMotivo = 'Asigna HDL CEDT'"));
         // The event written by the HDL change above is what makes the delete refused.
         Assert.Contains("No se puede eliminar: hay Evento que lo usan", b.Get(page + "DLT"));
         // Posting the delete anyway leaves the acta in place.
         b.Post(page + "DLT", "EENTER.");
         Assert.Equal("1", Db("select count(*) from ActaEntrega where Acta_TGT_FGNR = 'VIN001'"));
      }
   
      [Fact]
      public void ChangedActaFieldIsAuditedWithItsEventAndIxvalioEditableOnlyWithItsRight()
      {
         // VIN004 belongs to this test alone and is deleted in finally, since the list tests
         // expect exactly three CL actas.
         site.Data.Exec("insert or replace into ActaEntrega (Acta_TGT_FGNR, tbCountry, Acta_Estado, Acta_Folio, Acta_KM, Acta_Combustible, Acta_Cupones_Reclamado, Acta_TGT_FZGART, Acta_RC13_Tratamiento) values ('VIN004', 'CL', 'E', 1004, 50, 8, 1, 'PKW', 'M')");
         site.Data.Exec("insert or replace into ActaEntregaAccesorios (Acta_TGT_FGNR, AccCodigo, Acta_Acc_Nombre, Acta_Acc_Orden, AccTicket) values ('VIN004', 1, 'RADIO', 1, 1)");
         try
         {
            const string page = "viewactaentrega.aspx?VIN004,CHILE,UPD";
            b.Get(page);
            Assert.Contains("name=\"ACTA_KM\" value=\"50\"", b.Page);
            Assert.Contains("name=\"ACTA_ACC_NOMBRE_0001\" value=\"RADIO\"", b.Page);
            Assert.Matches("name=\"ACTA_IXVALIO\"[^>]* readonly", b.Page);
            // CHILE signs in with its first access type, ADM: the right counts only there.
            site.Data.Exec("insert into ERPTipoAccesoObjetos (tbCountry, TipoAccCod, TipoAccObjCod, TipoAccObjNom, TipoAccObjEst, TipoAccObjOrd) values ('CL', 'ADM', 'IXVALIO', 'Ixvalio', 2, 99), ('CL', 'APP', 'IXVALIO', 'Ixvalio', 2, 99)");
            // The right is granted only on APP, which is not the signed-in access type, so the
            // field stays readonly.
            site.Data.Exec("insert into ERPUsuarioTipoObjeto (tbCountry, UsrCod, TipoAccCod, TipoAccObjCod, TipoAccObjUsuEst) values ('CL', 'CHILE', 'APP', 'IXVALIO', 'S')");
            Assert.Matches("name=\"ACTA_IXVALIO\"[^>]* readonly", b.Get(page));
            site.Data.Exec("insert into ERPUsuarioTipoObjeto (tbCountry, UsrCod, TipoAccCod, TipoAccObjCod, TipoAccObjUsuEst) values ('CL', 'CHILE', 'ADM', 'IXVALIO', 'S')");
            Assert.DoesNotMatch("name=\"ACTA_IXVALIO\"[^>]* readonly", b.Get(page));
            // Only KM is posted; the other drawn fields must come back unchanged.
            b.Post(page, "EENTER.", "ACTA_KM=75");
            // Fuel state, coupons and vehicle type are drawn, so the save keeps them.
            Assert.Equal("75|8|1|PKW", Db("select Acta_KM||'|'||Acta_Combustible||'|'||Acta_Cupones_Reclamado||'|'||Acta_TGT_FZGART from ActaEntrega where Acta_TGT_FGNR = 'VIN004'"));
            // group_concat returning a single pair shows that only KM was audited.
            Assert.Equal("Acta_KM|CHILE", Db("select group_concat(AudReg||'|'||AudUsrCod) from Auditoria where AudTabla = 'ActaEntrega' and AudClave = 'VIN004'"));
            Assert.Equal("1", Db("select count(*) from ActaEntregaEvento where Acta_TGT_FGNR = 'VIN004' and Acta_EventoMotivo = 'Modifica Acta'"));
         }
         finally
         {
            // The acta list tests count the CL actas.
            site.Data.Exec("delete from ActaEntrega where Acta_TGT_FGNR = 'VIN004'");
            // Rights are removed so other tests again see IXVALIO readonly.
            site.Data.Exec("delete from ERPUsuarioTipoObjeto where TipoAccObjCod = 'IXVALIO'");
            site.Data.Exec("delete from ERPTipoAccesoObjetos where TipoAccObjCod = 'IXVALIO'");
         }
      }
   
      [Fact]
      public void ActaListVolverAndExportsAndEnviarRefusedOnAnIngresadaActa()
      {
         const string page = "consultaactaentrega.aspx?CL";
         b.Get(page);
         // The three seeded actas; VIN004 and the VINPG rows are gone by the time any list test
         // runs.
         Assert.Equal(3, b.Rows);
         // Row numbers follow the grid order of the page just drawn, so they are read again after
         // every Get.
         int row = Row("VIN002");
         Assert.Contains("Estado no lo Permite o Acta sin Folio", b.Post(page, "E'ENVIAR'." + row.ToString("0000")));
         b.Get(page);
         b.Post(page, "E'VOLVER'." + Row("VIN003").ToString("0000"));
         // VOLVER puts the acta back to estado 'A'.
         Assert.Equal("A", Db("select Acta_Estado from ActaEntrega where Acta_TGT_FGNR = 'VIN003'"));
         b.Get(page);
         b.Post(page, "E'EXPORTAR EXCEL'.");
         // The export answers with a redirect to a file named after the signed-in user.
         Assert.EndsWith("PublicTempStorage/ActaN_CHILE.xls", b.Location);
         string xls = System.IO.File.ReadAllText(System.IO.Path.Combine(Repo.Root, "web", "PublicTempStorage", "ActaN_CHILE.xls"));
         Assert.Contains("VIN001", xls);
         Assert.Contains("VIN003", xls);
      }

      [Fact]
      public void AProfileOtherThanADMListsAndExportsOnlyItsBrands()
      {
         site.Data.Exec("insert or replace into ERPUsuarioMarcas (tbCountry, UsrCod, UsrFabFab) values ('CL', 'CHILE', 'AU')");
         // The profile is restored in finally; the AU brand row stays, and only a non-ADM profile
         // is tested against it.
         site.Data.Exec("update ERPUsuario set UsrPerfil = 'CON' where UsrCod = 'CHILE'");
         try
         {
            // A fresh sign-in, because b signed in under ADM in the constructor.
            Browser v = new Browser(site);
            v.SignIn("CHILE", "<initial-password>");
            v.Get("consultaactaentrega.aspx?CL");
            Assert.Equal(1, v.Rows);
            Assert.Contains("value=\"VIN003\"", v.Page);
            v.Post("consultaactaentrega.aspx?CL", "E'EXPORTAR EXCEL'.");
            string xls = System.IO.File.ReadAllText(System.IO.Path.Combine(Repo.Root, "web", "PublicTempStorage", "ActaN_CHILE.xls"));
            // Exactly one VIN in the file, so the export is filtered like the list.
            Assert.Equal(new[] { "VIN003" }, System.Text.RegularExpressions.Regex.Matches(xls, "VIN00\\d").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Value));
         }
         finally
         {
            site.Data.Exec("update ERPUsuario set UsrPerfil = 'ADM' where UsrCod = 'CHILE'");
         }
      }

      [Fact]
      public void ActaListPagesByItsNextButtonKeepingTheChosenEstado()
      {
         // Twenty rows in estado 'P' with folios 2001 to 2020; no seeded acta has that estado.
         for (int i = 1; i <= 20; i++)
            site.Data.Exec($"insert into ActaEntrega (Acta_TGT_FGNR, tbCountry, Acta_Estado, Acta_Folio, Acta_TGT_FABFAB, Acta_Fecha) values ('VINPG{i:00}', 'CL', 'P', {2000 + i}, 'VW', date('now'))");
         try
         {
            // The paging event and its value are posted as one field.
            const string page = "consultaactaentrega.aspx?CL", next = "EGRID1PAGING.|GRID1PAGING=NEXT";
            b.Get(page);
            b.Post(page, "E'REFRESCAR'.", "vACTA_ESTADO=P");
            // At 15 rows per page, 20 rows give 15 on the first page and 5 on the next.
            Assert.Equal(15, b.Rows);
            Assert.Contains("value=\"" + next + "\"", b.Page);
            b.Post(page, next);
            Assert.Equal(5, b.Rows);
            // The second page still holds only 'P' rows, so the chosen estado survives paging.
            Assert.Contains("value=\"VINPG20\"", b.Page);
         }
         finally
         {
            site.Data.Exec("delete from ActaEntrega where Acta_TGT_FGNR like 'VINPG%'");
         }
      }

      /// <summary>
      /// Returns the 4-digit suffix of the grid field holding the VIN. A VIN not on the page leaves
      /// the group empty, and int.Parse then throws.
      /// </summary>
      int Row(string vin) => int.Parse(System.Text.RegularExpressions.Regex.Match(b.Page, "name=\"ACTA_TGT_FGNR_(\\d{4})\" value=\"" + vin + "\"").Groups[1].Value);
   
      [Fact]
      public void EnviarToAllMailsTheActaPdfToTheClientAndMarksItSent()
      {
         string pdf = System.IO.Path.Combine(site.Data.Dir, "pdf") + "/";
         System.IO.Directory.CreateDirectory(pdf);
         // The sink's port is written into ERPCorreos below, so the mail goes to it; it is
         // disposed at the end.
         using (SmtpSink sink = new SmtpSink())
         {
            site.Data.Exec($"insert or replace into ERPParametros (tbCountry, ParCodigo, ParRutaImagenes, ParRutaPDFGraba, ParRutaPDFURL) values ('CL', 1, '{pdf}', '{pdf}', 'http://127.0.0.1/pdf/')");
            site.Data.Exec("insert or replace into Marcas (MarcaCodigo, MarcaDescripcion, MarcaEstado) values ('VW', 'Volkswagen', 1)");
            // Brand VW is tied to mail configuration 6, which the next insert defines.
            site.Data.Exec("insert or replace into MarcasPais (tbCountry, MarcaCodigo, CorreosCodigo) values ('CL', 'VW', 6)");
            site.Data.Exec($"insert or replace into ERPCorreos (tbCountry, CorreosCodigo, CorreosServidor, CorreosPort, CorreosAutentificacion, CorreosSecurity, CorreosDeName, CorreosDeMail, CorreosEstado, CorreosAsunto, CorreosBody, CorreosPie) values ('CL', 6, '127.0.0.1', {sink.Port}, 0, 0, 'Actas', 'actas@dealer.test', 0, 'Acta #FOLIO#', '<p>Hola #NOMBRE#</p>', '')");
            site.Data.Exec("insert or replace into Cupones (tbCountry, Cupones_ID, Cupones_Descripcion) values ('CL', 'CW1', 'Cupon VW')");
            // Combustible is zeroed here so the later check shows the send itself stored 8.
            site.Data.Exec("update ActaEntrega set Acta_RC13_Correo = 'cliente@x.test', Acta_Estado = 'E', Acta_Combustible = 0, Acta_Cupones_ID = 'CW1' where Acta_TGT_FGNR = 'VIN001'");
            const string page = "consultaactaentrega.aspx?CL";
            b.Get(page);
            string row = Row("VIN001").ToString("0000");
            // The row's "Enviar a" is a choice: Todos picked in its drawn select.
            string todos = System.Text.RegularExpressions.Regex.Match(b.Page, "<select id=\"vTOP_" + row + "\" name=\"vTOP_" + row + "\">(?:(?!</select>).)*<option value=\"([^\"]*)\">Todos</option>").Groups[1].Value;
            Assert.Contains("Correo enviado", b.Post(page, "E'ENVIAR'." + row, "vTOP_" + row + "=" + todos));
            Assert.Equal("8", Db("select Acta_Combustible from ActaEntrega where Acta_TGT_FGNR = 'VIN001'"));
            // SQLite LIKE has no bracket classes, so "[T]" matches literally.
            Assert.Equal("1", Db("select count(*) from ActaEntregaEvento where Acta_TGT_FGNR = 'VIN001' and Acta_EventoMotivo like 'ReEnvia Acta [T]%'"));
            // The acta's coupon goes along as its PDF.
            Assert.Contains(sink.Received, m => m.Rcpt.Contains("cliente@x.test") && m.Files.Any(f => f.StartsWith("Acta_VIN001.pdf=")) && m.Files.Any(f => f.StartsWith("CL_VIN001_CUPON.pdf=%PDF")));
         }
      }
   
      [Fact]
      public void R14FillsTheActasBlankCustomerFieldsFromItsR14Row()
      {
         // Nombres already holds 'Ya', while Correo and Apellidos are blank.
         site.Data.Exec("update ActaEntrega set Acta_ErrorRobot = 'VALRERO', Acta_RC13_Correo = NULL, Acta_RC13_Nombres = 'Ya', Acta_RC13_Apellidos = NULL where Acta_TGT_FGNR = 'VIN002'");
         site.Data.Exec("insert or replace into Datos_R14 (tbCountry, R14_Fab, R14_NroCom, R14_Chassis, R14_Titulo, R14_NNam, R14_VNam, R14_Han, R14_Email) values ('CL', 'F9', '9', 'VIN002', 'SEÑORA', 'Soto', 'Eva', '912345678', 'eva@x.test')");
         const string page = "consultaactaentrega.aspx?CL";
         b.Get(page);
         b.Post(page, "E'R14'." + Row("VIN002").ToString("0000"));
         // Only blank fields are filled: Nombres keeps 'Ya', and SEÑORA becomes W.
         Assert.Equal("W|Soto|Ya|912345678|eva@x.test", Db("select Acta_RC13_Tratamiento||'|'||Acta_RC13_Apellidos||'|'||Acta_RC13_Nombres||'|'||Acta_RC13_Celular||'|'||Acta_RC13_Correo from ActaEntrega where Acta_TGT_FGNR = 'VIN002'"));
      }
   }
}
