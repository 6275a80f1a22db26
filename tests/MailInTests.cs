using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using Mono.Data.Sqlite;
using Xunit;
// Issue 21, mail in: the user's address over REST (057), the mailbox reader 024 against the POP3
// stand-in, and the statements of the data-store helpers of 042 and 070.
namespace Tests
{
   public class MailInTests
   {
      [Fact]
      public void ConsultaMailGivesTheUsersAddressOfTheFirstCountry()
      {
         using (TempData t = new TempData())
         {
            Assert.Equal(0, Repo.Launch("pcreaseguridad", out string output));
            t.Exec("insert into ERPUsuario (tbCountry, UsrCod, UsrEMail) values ('ZZ', 'CHILE', 'zz@dealer.test')");
            using (WebHost web = new WebHost())
            using (HttpClient http = new HttpClient())
            {
               Func<string, string> post = body => http.PostAsync(web.Url("rest/pconsultamail"), new StringContent(body, Encoding.UTF8, "application/json")).Result.Content.ReadAsStringAsync().Result;
               Assert.Equal("{\"Plataforma\":3,\"UsrCod\":\"CHILE\",\"UsrEMAil\":\"admin@dealer.example\"}", post("{\"Plataforma\":3,\"UsrCod\":\"CHILE\",\"UsrEMAil\":\"\"}"));
               Assert.Equal("{\"Plataforma\":1,\"UsrCod\":\"NADIE\",\"UsrEMAil\":\"\"}", post("{\"Plataforma\":1,\"UsrCod\":\"NADIE\",\"UsrEMAil\":\"old@x.test\"}"));
            }
         }
      }

      // Every statement of a helper compiles on the schema (EXPLAIN prepares it without running it).
      [Theory]
      [InlineData(typeof(imageskpi__default), 12)]
      [InlineData(typeof(stats__default), 21)]
      public void HelperStatementsPrepareOnTheSchema(Type helper, int count)
      {
         using (TempData t = new TempData())
         {
            ((GxDataStore)new GxContext().GetDataStore("Default")).Connection.Close();
            ICursor[] cursors = ((IDataStoreHelper)Activator.CreateInstance(helper)).getCursors();
            Assert.Equal(count, cursors.Length);
            using (SqliteConnection c = new SqliteConnection("Data Source=" + t.Db))
            {
               c.Open();
               foreach (ICursor cursor in cursors)
                  using (SqliteCommand cmd = new SqliteCommand("EXPLAIN " + SqlRewriter.Rewrite(cursor.Def.Stmt), c))
                  {
                     foreach (GeneXus.ParDef p in cursor.Def.ParmBinds ?? new object[0])
                        if (!cmd.Parameters.Contains(p.Name))
                           cmd.Parameters.Add(new SqliteParameter(p.Name, DBNull.Value));
                     cmd.ExecuteNonQuery();
                  }
            }
         }
      }
   }
}
