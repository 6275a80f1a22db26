/*
 * Drives the user maintenance pages end to end: each test instance signs in as CHILE through its
 * own Browser over the shared Site, posts form fields by name, and then reads the database
 * directly. The checks use scalar SQL that joins several values with '|', so one assertion covers
 * a whole row and its lines. Most edits Get the page in the wanted mode before they Post to it.
 * Each delete is first tried while a dependent row exists and must be refused; the test then
 * removes that row and deletes again.
 */
using Xunit;
// Users over HTTP through the host: 007 erpusuario (a user and its brands), 054 mobiletipoacceso
// (an access type and its objects), 055 mobileusuario (a mobile user, its agent and local) and 056
// mobileusuariotipoobjeto (a mobile user's access type and its objects' flags).
namespace Tests
{
   /// <summary>
   /// IClassFixture shares one Site and its data across this class's tests, so the seeds use insert
   /// or replace, which replaces a row already there instead of failing on its key.
   /// </summary>
   public class UsersTests : IClassFixture<Site>
   {
      readonly Site site;
      readonly Browser b;

      public UsersTests(Site site)
      {
         this.site = site;
         // A fresh Browser per test instance, so b starts with no other test's session.
         b = new Browser(site);
         b.SignIn("CHILE", "<initial-password>");
         // Seeds agent 100 with local L1 at 'Av Uno 123'; the mobile user test expects the combo
         // option "L1-Av Uno 123" built from these two values, and leaves agent 555 unseeded so
         // that it is refused.
         site.Data.Exec("insert or replace into AGENTE (tbCountry, CODIGOAGENTE, RZAGENTE, AgenteNombreCorto, AgenteEstado) values ('CL', 100, 'Dealer Uno', 'UNO', 0);"
            + "insert or replace into AGENTELocales (tbCountry, CODIGOAGENTE, AgenteLocalId, AgenteLocalEstado, AgenteDirDest) values ('CL', 100, 'L1', 0, 'Av Uno 123')");
      }

      /// <summary>
      /// Converts the first value the query returns to a string, so counts compare as text such as
      /// "0" or "5".
      /// </summary>
      string Db(string sql) => System.Convert.ToString(site.Data.Scalar(sql));

      [Fact]
      public void ErpUsuarioWithItsBrandsSavedRenamedAuditedAndDeleted()
      {
         // Brand X has MarcaEstado 1 and V and A have 0; the first assertion expects X's
         // description missing from the insert form.
         site.Data.Exec("insert or replace into Marcas (MarcaCodigo, MarcaDescripcion, MarcaEstado) values ('V', 'Volkswagen', 0); insert or replace into Marcas (MarcaCodigo, MarcaDescripcion, MarcaEstado) values ('A', 'Audi', 0); insert or replace into Marcas (MarcaCodigo, MarcaDescripcion, MarcaEstado) values ('X', 'Vieja', 1)");
         // The keys are country, user code, signed-in user and mode; the insert key leaves the
         // user code empty, and key is completed with UPD or DLT.
         const string ins = "erpusuario.aspx?CL,,CHILE,INS", key = "erpusuario.aspx?CL,JUAN,CHILE,";
         // The brand combo offers the brands in use only.
         Assert.DoesNotContain("Vieja", b.Get(ins));
         // Grid lines are numbered by suffix, _0001 then _0002, here V then A.
         b.Post(ins, "EENTER.", "USRCOD=JUAN", "USRNAME=Juan", "USREMAIL=juan@uno.cl", "USRPERFIL=CON", "USRFABFAB_0001=V", "USRFABFAB_0002=A");
         // The inner select sorts the brands, so group_concat gives "A,V" whatever order they were
         // entered in.
         Assert.Equal("Juan|CON|A,V", Db("select UsrName||'|'||UsrPerfil||'|'||(select group_concat(UsrFabFab) from (select UsrFabFab from ERPUsuarioMarcas where UsrCod = 'JUAN' order by 1)) from ERPUsuario where UsrCod = 'JUAN'"));
         // One audit row per brand inserted, stamped with the signed-in user CHILE.
         Assert.Equal("A,V", Db("select group_concat(AudVal_nvo) from (select AudVal_nvo from Auditoria where AudTabla = 'ERPUsuario' and AudReg = 'UsrFabFab' and AudTipoAud = 'INS' and AudUsrCod = 'CHILE' order by 1)"));
         // A bad e-mail is refused; a rename with a brand removed saves both, each audited.
         b.Get(key + "UPD");
         Assert.Contains("El valor de Correo no coincide con el patr&#243;n especificado", b.Post(key + "UPD", "EENTER.", "USREMAIL=juan@@uno"));
         // The e-mail is unchanged, so the refused post wrote nothing.
         Assert.Equal("juan@uno.cl", Db("select UsrEMail from ERPUsuario where UsrCod = 'JUAN'"));
         b.Get(key + "UPD");
         b.Post(key + "UPD", "EENTER.", "USRNAME=Juan Perez", "GXDEL_0002=1");
         Assert.Equal("Juan Perez|A", Db("select UsrName||'|'||(select group_concat(UsrFabFab) from ERPUsuarioMarcas where UsrCod = 'JUAN') from ERPUsuario where UsrCod = 'JUAN'"));
         // No AudTabla filter is needed here, as this is the only UsrName update the test makes.
         Assert.Equal("Juan>Juan Perez", Db("select AudVal_ant||'>'||AudVal_nvo from Auditoria where AudReg = 'UsrName' and AudTipoAud = 'UPD'"));
         // A user with an access type is not deleted, nor are its brands; without it both go.
         site.Data.Exec("insert into ERPUsuarioTipo values ('CL', 'JUAN', 'T1', 0)");
         b.Get(key + "DLT");
         Assert.Contains("No se puede eliminar", b.Post(key + "DLT", "EENTER."));
         // Counts every brand row, not only JUAN's; the 1 is brand A left from the rename.
         Assert.Equal("1|1", Db("select (select count(*) from ERPUsuario where UsrCod = 'JUAN')||'|'||(select count(*) from ERPUsuarioMarcas)"));
         site.Data.Exec("delete from ERPUsuarioTipo");
         b.Get(key + "DLT");
         b.Post(key + "DLT", "EENTER.");
         Assert.Equal("0|0", Db("select (select count(*) from ERPUsuario where UsrCod = 'JUAN')||'|'||(select count(*) from ERPUsuarioMarcas)"));
         // The country check answers 101 only for an unknown country.
         Assert.Equal("[[],101]", b.Get("erpusuario.aspx?gxajaxExecAct_gxLoad_19,ZZ"));
         // Without a session the page sends to the sign-in.
         Browser visitor = new Browser(site);
         // This Browser never signed in, so it has no session; Location holds the redirect target.
         visitor.Get(key + "UPD");
         Assert.StartsWith("applogin.aspx", visitor.Location);
      }

      [Fact]
      public void ErpUsuarioChangedFromTheListGoesBackToIt()
      {
         site.Data.Exec("insert or replace into ERPUsuario (tbCountry, UsrCod, UsrName, UsrEst, UsrPerfil, UsrEMail, UsrXPss, UsrxClave) values ('CL', 'RITA', 'Rita', 0, 'CON', 'rita@uno.cl', '', '')");
         const string upd = "erpusuario.aspx?CL,RITA,CHILE,UPD";
         // The list page links to the update key, and the save below redirects back to the list.
         Assert.Contains(upd, b.Get("mantenedorusuarios.aspx?CL"));
         b.Get(upd);
         b.Post(upd, "EENTER.", "USRNAME=Rita Rojas");
         Assert.Equal("mantenedorusuarios.aspx?CL", b.Location);
         Assert.Equal("Rita Rojas", Db("select UsrName from ERPUsuario where UsrCod = 'RITA'"));
      }

      [Fact]
      public void MobileTipoAccesoSavesItsObjectsAndKeepsThemAllWhileAUserUsesOne()
      {
         const string ins = "mobiletipoacceso.aspx?,INS", upd = "mobiletipoacceso.aspx?T1,UPD", dlt = "mobiletipoacceso.aspx?T1,DLT";
         b.Get(ins);
         // OBJ3 is posted without a name; the query shows it as empty through ifnull, and each
         // line comes back with state 2.
         b.Post(ins, "EENTER.", "MTIPOACCCOD=T1", "MTIPOACCNOM=Tipo Uno", "MTIPOACCOBJCOD_0001=OBJ1", "MTIPOACCOBJNOM_0001=Uno", "MTIPOACCOBJCOD_0002=OBJ2", "MTIPOACCOBJNOM_0002=Dos", "MTIPOACCOBJCOD_0003=OBJ3");
         // Sorted by type and object code, so the joined text has a fixed order.
         string objects = "select group_concat(MTipoAccObjCod||':'||ifnull(MTipoAccObjNom,'')||':'||MTipoAccObjEst) from (select * from MobileTipoAccesoObjetos where MTipoAccCod = 'T1' order by 1, 2)";
         Assert.Equal("Tipo Uno|OBJ1:Uno:2,OBJ2:Dos:2,OBJ3::2", Db("select MTipoAccNom||'|'||(" + objects + ") from MobileTipoAcceso where MTipoAccCod = 'T1'"));
         // A line changed and a line removed with the header.
         b.Get(upd);
         b.Post(upd, "EENTER.", "MTIPOACCOBJNOM_0001=Uno B", "GXDEL_0003=1");
         Assert.Equal("OBJ1:Uno B:2,OBJ2:Dos:2", Db(objects));
         // An object a user's rights name is kept, and the type with all its objects.
         site.Data.Exec("insert into MobileUsuarioTipoObjeto values ('MOB9', 'T1', 'OBJ2', '1')");
         b.Get(upd);
         Assert.Contains("No se puede eliminar: hay Mobile Usuario Tipo Objeto que lo usan", b.Post(upd, "EENTER.", "GXDEL_0002=1"));
         b.Get(dlt);
         Assert.Contains("No se puede eliminar", b.Post(dlt, "EENTER."));
         // OBJ1, which no user's rights name, is kept too: the refused delete removed nothing.
         Assert.Equal("1|OBJ1:Uno B:2,OBJ2:Dos:2", Db("select (select count(*) from MobileTipoAcceso where MTipoAccCod = 'T1')||'|'||(" + objects + ")"));
         site.Data.Exec("delete from MobileUsuarioTipoObjeto where MUsrCod = 'MOB9'");
         b.Get(dlt);
         b.Post(dlt, "EENTER.");
         Assert.Equal("0|0", Db("select (select count(*) from MobileTipoAcceso where MTipoAccCod = 'T1')||'|'||(select count(*) from MobileTipoAccesoObjetos where MTipoAccCod = 'T1')"));
      }

      [Fact]
      public void MobileUsuarioTipoObjetoChecksItsKeysAndObjectsBeforeSavingAnyRow()
      {
         // User MOB5 and type T5 with the objects OBJ1 and OBJ2; the page must refuse any other
         // object code.
         site.Data.Exec("insert or replace into MobileUsuario (MUsrCod, MUsrName, tbCountry) values ('MOB5', 'Movil Uno', 'CL');"
            + "insert or replace into MobileTipoAcceso values ('T5', 'Tipo', 0, 0); insert or replace into MobileTipoAccesoObjetos values ('T5', 'OBJ1', 'Uno', 2, 0);"
            + "insert or replace into MobileTipoAccesoObjetos values ('T5', 'OBJ2', 'Dos', 2, 0)");
         const string page = "mobileusuariotipoobjeto.aspx";
         b.Get(page);
         // This page takes its keys from the posted fields, not from the address.
         string refused = b.Post(page, "EENTER.", "MUSRCOD=MOBX", "MTIPOACCCOD=TX");
         Assert.Contains("No existe &#39;Mobile Usuario&#39;.", refused);
         // Both unknown keys are reported in the same answer.
         Assert.Contains("No existe &#39;Mobile Tipo Acceso&#39;.", refused);
         // An object the type lacks refuses the whole: no row is written.
         Assert.Contains("No existe &#39;Objetos&#39;.", b.Post(page, "EENTER.", "MUSRCOD=MOB5", "MTIPOACCCOD=T5", "MTIPOACCOBJCOD_0001=OBJ9", "MTIPOACCOBJUSUEST_0001=S"));
         // The header row is not written either, so the refusal covers the whole.
         Assert.Equal("0", Db("select count(*) from MobileUsuarioTipo where MUsrCod = 'MOB5'"));
         b.Post(page, "EENTER.", "MTIPOACCOBJCOD_0001=OBJ1", "MTIPOACCOBJUSUEST_0001=S", "MTIPOACCOBJCOD_0002=OBJ2", "MTIPOACCOBJUSUEST_0002=N");
         // The header state, then the objects with their flags ordered by the third column, the
         // object code.
         string rows = "select (select group_concat(MUsrTipAccEst) from MobileUsuarioTipo where MUsrCod = 'MOB5')||'|'||(select group_concat(MTipoAccObjCod||':'||MTipoAccObjUsuEst) from (select * from MobileUsuarioTipoObjeto where MUsrCod = 'MOB5' order by 3))";
         Assert.Equal("0|OBJ1:S,OBJ2:N", Db(rows));
         // Loaded from the toolbar: the state and a flag changed, a line removed; then deleted whole.
         Assert.Contains("name=\"MUSRNAME\" value=\"Movil Uno\" readonly", b.Post(page, "EFIRST."));
         b.Post(page, "EENTER.", "MUSRTIPACCEST=1", "MTIPOACCOBJUSUEST_0002=S", "GXDEL_0001=1");
         Assert.Equal("1|OBJ2:S", Db(rows));
         // ELAST loads a record, and the answer must offer the EDELETE button used next.
         Assert.Contains("value=\"EDELETE.\"", b.Post(page, "ELAST."));
         b.Post(page, "EDELETE.");
         // The delete removes the header and all its object rows.
         Assert.Equal("0|0", Db("select (select count(*) from MobileUsuarioTipo where MUsrCod = 'MOB5')||'|'||(select count(*) from MobileUsuarioTipoObjeto where MUsrCod = 'MOB5')"));
      }

      [Fact]
      public void MobileUsuarioNeedsAgentAndLocalIsAuditedAndKeptWhileItHasAccessTypes()
      {
         const string ins = "mobileusuario.aspx?CL,,CHILE,INS", key = "mobileusuario.aspx?CL,MOB1,CHILE,";
         b.Get(ins);
         // Neither agent nor local is posted, so both required-field errors appear in one answer.
         string page = b.Post(ins, "EENTER.", "MUSRCOD=MOB1", "MUSRNAME=Movil Uno", "MUSREMAIL=movil@uno.cl");
         Assert.Contains("ERROR: Debe Ingresar HDL", page);
         Assert.Contains("ERROR: Debe Ingresar Agente", page);
         // The local combo offers the chosen agent's locals once the agent is posted.
         Assert.Contains("<option value=\"L1\">L1-Av Uno 123</option>", b.Post(ins, "EENTER.", "CODIGOAGENTE=100"));
         // The code, name and e-mail are not posted again; the saved row shows the form kept them.
         b.Post(ins, "EENTER.", "CODIGOAGENTE=100", "AGENTELOCALID=L1");
         Assert.Equal("Movil Uno|CL|100|L1", Db("select MUsrName||'|'||tbCountry||'|'||CODIGOAGENTE||'|'||AgenteLocalId from MobileUsuario where MUsrCod = 'MOB1'"));
         // The single insert leaves five audit rows for this table, all stamped with CHILE.
         Assert.Equal("5", Db("select count(*) from Auditoria where AudTabla = 'MobileUsuario' and AudTipoAud = 'INS' and AudUsrCod = 'CHILE'"));
         // An unknown agent is refused; a renamed user is audited with its old name.
         b.Get(key + "UPD");
         Assert.Contains("No existe &#39;Agente&#39;.", b.Post(key + "UPD", "EENTER.", "CODIGOAGENTE=555"));
         b.Get(key + "UPD");
         b.Post(key + "UPD", "EENTER.", "MUSRNAME=Movil Dos");
         // The audit keeps the old and new names, joined here as old>new.
         Assert.Equal("Movil Uno>Movil Dos", Db("select AudVal_ant||'>'||AudVal_nvo from Auditoria where AudTabla = 'MobileUsuario' and AudReg = 'MUsrName' and AudTipoAud = 'UPD'"));
         // The password is shown decrypted with the row's own key.
         string clave = GeneXus.Encryption.Crypto.GetEncryptionKey();
         // The same key is stored in MUsrxClave and used to encrypt MUsrxPass, so the page must
         // read the row's key to show the password.
         site.Data.Exec("update MobileUsuario set MUsrxClave = '" + clave + "', MUsrxPass = '" + GeneXus.Encryption.Crypto.Encrypt64("secreto1", clave) + "' where MUsrCod = 'MOB1'");
         Assert.Contains("name=\"vPASSWORD\" value=\"secreto1\" readonly", b.Get(key + "DSP"));
         // A user with access types is not deleted; without them it is.
         site.Data.Exec("insert into MobileUsuarioTipo values ('MOB1', 'T1', 0)");
         b.Get(key + "DLT");
         Assert.Contains("No se puede eliminar", b.Post(key + "DLT", "EENTER."));
         Assert.Equal("1", Db("select count(*) from MobileUsuario where MUsrCod = 'MOB1'"));
         site.Data.Exec("delete from MobileUsuarioTipo where MUsrCod = 'MOB1'");
         b.Get(key + "DLT");
         b.Post(key + "DLT", "EENTER.");
         Assert.Equal("0", Db("select count(*) from MobileUsuario where MUsrCod = 'MOB1'"));
      }
   }
}
