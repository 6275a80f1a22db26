/*
 * Drives the pages over HTTP the way a browser would, against one Site shared by every test of the
 * class: a TempData database seeded by pcreaseguridad and a WebHost serving it. Browser keeps
 * cookies but does not follow redirects, so tests read Status and Location and call Get on the
 * next page themselves. Post rebuilds the form from the last page held in Page, applies the test's
 * overrides and appends _EventName, which names the handler the server runs. Because the Site is
 * shared, tests add users with their own code prefixes and never assume the table holds only the
 * seed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using Xunit;
// Pages over HTTP through the host and web/, as a person uses them: sign-in, the master page's menu,
// the user list (filter, HABILITAR, EXCEL), sign-out; then the page rules they rest on.
namespace Tests
{
   // One site for the class: a fresh database seeded by pcreaseguridad, the host on a free port.
   public sealed class Site : IDisposable
   {
      /// <summary>
      /// Public so tests can seed and inspect the site's database directly.
      /// </summary>
      public readonly TempData Data = new TempData();
      readonly WebHost host;
      public readonly string Url;

      public Site()
      {
         // Seeding runs before the host starts, so the first request already finds the seeded
         // users.
         Assert.Equal(0, Repo.Launch("pcreaseguridad", out string output));
         host = new WebHost();
         // The site root; Browser appends page paths to it.
         Url = host.Url("");
      }

      public void Dispose()
      {
         // The host is stopped first, then the database it served.
         host.Dispose();
         Data.Dispose();
      }
   }

   // A person with a browser: cookies kept, redirects seen, the last page's form posted with an event
   // as a browser posts it (enabled fields as the page wrote them: inputs, ticked boxes, text areas,
   // the selected option of a combo or else its first).
   public sealed class Browser
   {
      /// <summary>
      /// One client, and so one cookie container, per Browser: each Browser is a separate session.
      /// </summary>
      readonly HttpClient http;
      readonly string root;
      /// <summary>
      /// Page is the body of the last response and Location its redirect target; Post reads its
      /// form from Page.
      /// </summary>
      public string Page = "", Location;
      public HttpStatusCode Status;

      public Browser(Site site)
      {
         root = site.Url;
         // With redirects off, a 302 and its Location stay visible to the test.
         http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false });
      }
      public string Get(string path)
      {
         return Send(http.GetAsync(root + path).Result);
      }
      public string Post(string path, string evt, params string[] fields)
      {
         // Posts Page's form, URL-encoded, under the given event.
         return Send(http.PostAsync(root + path, new FormUrlEncodedContent(Form(evt, fields))).Result);
      }
      // The same form as multipart, with files (field=path of a local file).
      public string PostFiles(string path, string evt, string[] files, params string[] fields)
      {
         MultipartFormDataContent content = new MultipartFormDataContent();
         foreach (KeyValuePair<string, string> p in Form(evt, fields))
            content.Add(new StringContent(p.Value), p.Key);
         foreach (string f in files)
            content.Add(new ByteArrayContent(File.ReadAllBytes(f.Substring(f.IndexOf('=') + 1))), f.Substring(0, f.IndexOf('=')), Path.GetFileName(f.Substring(f.IndexOf('=') + 1)));
         return Send(http.PostAsync(root + path, content).Result);
      }
      /// <summary>
      /// Rebuilds what a browser would post from the last page: each named, enabled input, select
      /// and textarea, then the caller's overrides, then _EventName last.
      /// </summary>
      List<KeyValuePair<string, string>> Form(string evt, string[] fields)
      {
         List<KeyValuePair<string, string>> form = new List<KeyValuePair<string, string>>();
         // The first alternative takes an input tag whose quoted attributes may contain '>'. The
         // second takes a select or textarea together with its body, up to the matching closing
         // tag through the \2 back-reference, and Singleline lets that body span lines.
         foreach (Match m in Regex.Matches(Page, "<input\\b((?:\"[^\"]*\"|[^>\"])*)>|<(select|textarea)\\b((?:\"[^\"]*\"|[^>\"])*)>(.*?)</\\2>", RegexOptions.Singleline))
         {
            // Group 1 holds an input's attributes, group 3 those of a select or textarea.
            string tag = m.Groups[1].Success ? m.Groups[1].Value : m.Groups[3].Value, name = Attr(tag, "name");
            // Nameless and disabled fields are skipped, as a browser skips them.
            if (name == null || Flag(tag, "disabled"))
               continue;
            if (m.Groups[2].Value == "textarea")
               form.Add(Pair(name, m.Groups[4].Value));
            else if (m.Groups[2].Value == "select")
            {
               // The selected option, else the first.
               MatchCollection options = Regex.Matches(m.Groups[4].Value, "<option\\b([^>]*)>");
               // With options A, B (selected) and C, B is sent; with none selected, A is sent. An
               // option with no value attribute sends an empty string, not its text.
               Match chosen = options.Cast<Match>().FirstOrDefault(o => Flag(o.Groups[1].Value, "selected")) ?? options.Cast<Match>().FirstOrDefault();
               if (chosen != null)
                  form.Add(Pair(name, Attr(chosen.Groups[1].Value, "value") ?? ""));
            }
            else
            {
               // A missing type counts as text, as in HTML.
               string type = (Attr(tag, "type") ?? "text").ToLowerInvariant();
               // Buttons, submits and file inputs are never sent. Checkboxes and radios are sent
               // only when checked, with "on" if they have no value.
               if (type == "hidden" || type == "text" || type == "password" || (type == "checkbox" || type == "radio") && Flag(tag, "checked"))
                  form.Add(Pair(name, Attr(tag, "value") ?? (type == "checkbox" || type == "radio" ? "on" : "")));
            }
         }
         // A field given as NAME=value is typed or chosen; one given as NAME alone is left out (a box unticked).
         foreach (string f in fields)
         {
            // For "vFUSRCOD=fl" the name is vFUSRCOD and the value fl; for a bare "vX" the name is
            // the whole entry.
            string name = f.Contains("=") ? f.Substring(0, f.IndexOf('=')) : f;
            // Scraped fields of that name are removed first, so an override replaces a field
            // rather than adding a duplicate.
            form.RemoveAll(p => p.Key == name);
            if (name != f)
               form.Add(Pair(name, f.Substring(name.Length + 1)));
         }
         // The event is sent last; some tests append '|' and more data to it within the same
         // value.
         form.Add(Pair("_EventName", evt));
         return form;
      }
      static string Attr(string tag, string name)
      {
         // Only double-quoted values preceded by whitespace are found; anything else reads as a
         // missing attribute.
         Match m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
         return m.Success ? m.Groups[1].Value : null;
      }
      /// <summary>
      /// Quoted values are emptied first, so a word inside a value is not taken for the flag. The
      /// lookahead then accepts only the bare attribute, not a longer name or one followed by '='.
      /// </summary>
      static bool Flag(string tag, string name) => Regex.IsMatch(Regex.Replace(tag, "\"[^\"]*\"", "\"\""), "\\s" + name + "(?![\\w=-])");
      /// <summary>
      /// Entities are decoded, because a browser submits the text rather than its HTML form.
      /// </summary>
      static KeyValuePair<string, string> Pair(string k, string v) => new KeyValuePair<string, string>(k, HttpUtility.HtmlDecode(v));
      string Send(HttpResponseMessage r)
      {
         Status = r.StatusCode;
         Location = r.Headers.Location?.OriginalString;
         // The next request, a link followed or this page's form posted, names this page as its Referer.
         http.DefaultRequestHeaders.Referrer = r.RequestMessage.RequestUri;
         // Page is replaced by every response, redirects included, which is why tests Get the
         // Location before posting again.
         return Page = r.Content.ReadAsStringAsync().Result;
      }
      /// <summary>
      /// Loads the sign-in page first so the post carries its hidden fields. A successful sign-in
      /// is a redirect read from Location; a refused one returns the page with its message.
      /// </summary>
      public string SignIn(string user, string password)
      {
         Get("applogin.aspx");
         return Post("applogin.aspx", "EENTER.", "vUSRCOD=" + user, "vPASSWORD=" + password);
      }
      /// <summary>
      /// Counts "gxrow=" in the page, one per rendered grid row.
      /// </summary>
      public int Rows => Regex.Matches(Page, "gxrow=").Count;
   }

   public class PagesTests : IClassFixture<Site>
   {
      readonly Site site;
      readonly Browser b;
      /// <summary>
      /// The user list with country CL as its positional parameter.
      /// </summary>
      const string List = "mantenedorusuarios.aspx?CL";

      public PagesTests(Site site)
      {
         this.site = site;
         b = new Browser(site);
      }

      void AddUser(string code, string name, int state)
      {
         // Insert or replace, so a code already added to the shared site is overwritten. Profile
         // CON with blank credentials; state 1 is the blocked user in the sign-in test.
         site.Data.Exec("insert or replace into ERPUsuario (tbCountry, UsrCod, UsrName, UsrEst, UsrPerfil, UsrXPss, UsrxClave) values ('CL', '" + code + "', '" + name + "', " + state + ", 'CON', '', '')");
      }

      [Fact]
      public void SignInShowsTheListAndSignOutEndsTheSession()
      {
         b.SignIn("chile", "<initial-password>");
         // A successful sign-in redirects to the user's country list.
         Assert.Equal("mantenedorusuarios.aspx?CL", b.Location);
         Assert.Contains("value=\"ADMINISTRADOR\"", b.Get(List));
         // Signing in records today as the user's last access date.
         Assert.Equal(DateTime.Today, Convert.ToDateTime(site.Data.Scalar("select UsrFechaUltAcceso from ERPUsuario where UsrCod = 'CHILE'")));
         b.Post(List, "ESALIR_MPAGE.");
         // The master page's exit event redirects to the sign-in page with CERRAR.
         Assert.Equal("applogin.aspx?CERRAR", b.Location);
         b.Get(b.Location);
         b.Get(List);
         // Following that link ended the session, so the list now sends the visitor to sign in.
         Assert.Equal("applogin.aspx?", b.Location);
      }

      [Fact]
      public void WrongPasswordBlockedOrUnknownUserStays()
      {
         // &#241; is how the page encodes ñ.
         Assert.Contains("Contrase&#241;a incorrecta", b.SignIn("CHILE", "nope"));
         AddUser("BLOQ", "Bloqueado", 1);
         Assert.Contains("Usuario bloqueado", b.SignIn("BLOQ", ""));
         Assert.Contains("Usuario no existe", b.SignIn("NADIE", "x"));
         b.Get(List);
         // None of the failed attempts left a session, so the list answers with a redirect.
         Assert.Equal(HttpStatusCode.Found, b.Status);
      }

      [Fact]
      public void MenuOfTheAdministratorOpensItsPages()
      {
         b.SignIn("COLOMBIA", "<initial-password>");
         b.Get("mantenedorusuarios.aspx?CO");
         foreach (string group in new[] { "Administrar", "GEOGRAFIA" })
            Assert.Contains("<b>" + group + "</b>", b.Page);
         Assert.Contains(">Usuarios</button>", b.Page);
         Assert.Contains("value=\"COLOMBIA\"", b.Page);
         // The menu click posts the chosen item as JSON in vSELECTEDITEM_MPAGE: parent 1, section
         // 6 leads back to the user list, while parent 2, section 1 leads to the region page.
         b.Post("mantenedorusuarios.aspx?CO", "ESLIDEDOWNMENU1_MPAGE.SDITEMCLICKED_MPAGE.|vSELECTEDITEM_MPAGE={\"Parentid\":1,\"Sectionid\":6}");
         Assert.Equal("mantenedorusuarios.aspx?CO", b.Location);
         // Fetching the target again gives Page a form to post from.
         b.Get(b.Location);
         b.Post("mantenedorusuarios.aspx?CO", "ESLIDEDOWNMENU1_MPAGE.SDITEMCLICKED_MPAGE.|vSELECTEDITEM_MPAGE={\"Parentid\":2,\"Sectionid\":1}");
         Assert.Equal("mantenedorregion.aspx?CO", b.Location);
      }

      [Fact]
      public void UserListFiltersByCodeNameAndStateAndPages()
      {
         // Users FL00 to FL21, even ones under one name and odd ones under another; only FL21 is
         // in state 1.
         for (int i = 0; i < 22; i++)
            AddUser("FL" + i.ToString("00"), i % 2 == 0 ? "ANA" : "LUIS", i == 21 ? 1 : 0);
         b.SignIn("CHILE", "<initial-password>");
         b.Get(List);
         // Lower-case "fl" still matches the codes. The default state shows the 21 users in state
         // 0, 20 of them on the first page.
         b.Post(List, "EREFRESH.", "vFUSRCOD=fl");
         Assert.Equal(20, b.Rows);
         b.Post(List, "ESUBFILE1PAGING.|SUBFILE1PAGING=NEXT");
         // The second page holds the 21st user.
         Assert.Equal(1, b.Rows);
         b.Post(List, "EREFRESH.", "vFUSRCOD=FL", "vUSREST=9");
         b.Post(List, "ESUBFILE1PAGING.|SUBFILE1PAGING=NEXT");
         // With state 9 all 22 users are listed, so the second page has 2.
         Assert.Equal(2, b.Rows);
         b.Post(List, "EREFRESH.", "vFUSRCOD=FL", "vFUSRNAME=LU", "vUSREST=1");
         // The name prefix and state 1 together leave only FL21.
         Assert.Equal(1, b.Rows);
         // Grid fields carry a four-digit row suffix, here the first row.
         Assert.Contains("USRCOD_0001\" value=\"FL21\"", b.Page);
      }

      [Fact]
      public void HabilitarResetsThePasswordOfThePostedRow()
      {
         AddUser("HB1", "Uno", 0);
         AddUser("HB2", "Dos", 0);
         b.SignIn("CHILE", "<initial-password>");
         b.Get(List);
         b.Post(List, "EREFRESH.", "vFUSRCOD=HB");
         // After the HB filter the suffix .0002 presses the second row, HB2.
         Assert.Contains("Se habilito contrase&#241;a CAMBIAR al usuario", b.Post(List, "E'HABILITAR'.0002"));
         // HB1 keeps its blank password, so only the posted row changed.
         Assert.Equal("", site.Data.Scalar("select UsrXPss from ERPUsuario where UsrCod = 'HB1'"));
         // HB2 now signs in with CAMBIAR; without access rights it gets no page.
         Assert.Contains("El usuario no tiene opciones habilitadas", new Browser(site).SignIn("HB2", "CAMBIAR"));
      }

      [Fact]
      public void HabilitarOnAListOfAnotherCountryThanTheSignedInUsersResetsNothing()
      {
         AddUser("HB3", "Tres", 0);
         b.SignIn("CHILE", "<initial-password>");
         b.Get(List);
         b.Post(List, "EREFRESH.", "vFUSRCOD=HB3");
         // Saves the body of CHILE's filtered list before the session changes.
         string chileList = b.Page;
         // The same browser signs in as COLOMBIA; the list CHILE was shown is still open and its row is pressed.
         b.SignIn("COLOMBIA", "<initial-password>");
         // Restoring Page makes Post rebuild CHILE's form, grid row and all, under COLOMBIA's
         // session.
         b.Page = chileList;
         Assert.DoesNotContain("Se habilito contrase&#241;a CAMBIAR al usuario", b.Post(List, "E'HABILITAR'.0001"));
         // HB3's password is still blank.
         Assert.Equal("", site.Data.Scalar("select UsrXPss from ERPUsuario where UsrCod = 'HB3'"));
      }

      [Fact]
      public void ExcelExportsTheFilteredList()
      {
         AddUser("EXA", "Exportado", 0);
         b.SignIn("CHILE", "<initial-password>");
         b.Get(List);
         b.Post(List, "EREFRESH.", "vFUSRCOD=EX");
         b.Post(List, "E'EXCEL'.");
         // The export redirects to a file named after the signed-in user.
         Assert.Equal("PublicTempStorage/Usuario_CHILE.xls", b.Location);
         string xls = b.Get(b.Location);
         Assert.Contains("<TD>EXA</TD>", xls);
         // CHILE, a seeded user not matching EX, is left out, so the export follows the filter.
         Assert.DoesNotContain("<TD>CHILE</TD>", xls);
      }

      [Fact]
      public void UnsignedVisitorGoesToSignIn()
      {
         b.Get(List);
         Assert.Equal(HttpStatusCode.Found, b.Status);
         // The bare sign-in URL with an empty query.
         Assert.Equal("applogin.aspx?", b.Location);
      }

      [Fact]
      public void PositionalParameterCerrarEndsTheSessionAndOthersDoNot()
      {
         b.SignIn("CHILE", "<initial-password>");
         // CERRAR in second position does nothing; only the first positional parameter is read.
         b.Get("applogin.aspx?otro,CERRAR");
         b.Get(List);
         Assert.Equal(HttpStatusCode.OK, b.Status);
         // "cerrar" in first position, even in lower case, ends the session.
         b.Get("applogin.aspx?cerrar,x");
         b.Get(List);
         Assert.Equal("applogin.aspx?", b.Location);
      }

      [Fact]
      public void PostedEventsDispatchAndTamperedHiddenValuesAreRefused()
      {
         b.SignIn("CHILE", "<initial-password>");
         b.Get(List);
         b.Post(List, "ENOSUCHEVENT.");
         Assert.Equal(HttpStatusCode.OK, b.Status);
         // An unknown event returns the page with no error message.
         Assert.DoesNotContain("gx-message", b.Page);
         // vTITULO is a hidden value the page wrote; posting a changed value gets 403.
         b.Post(List, "EREFRESH.", "vTITULO=otro");
         Assert.Equal(HttpStatusCode.Forbidden, b.Status);
      }
   }
}
