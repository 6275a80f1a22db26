using System;
using System.Diagnostics;
using System.IO;
using Mono.Data.Sqlite;
// Test helpers: a fresh data folder per test, the launcher run as a person runs it, and SQL reads of
// the resulting database.
namespace Tests
{
   public sealed class TempData : IDisposable
   {
      public string Dir { get; } = Path.Combine(Path.GetTempPath(), "gxtest-" + Guid.NewGuid().ToString("N"));
      public TempData()
      {
         Directory.CreateDirectory(Dir);
         Environment.SetEnvironmentVariable("GX_DataDir", Path.Combine(Dir, "data"));
         Environment.SetEnvironmentVariable("GX_SchemaDir", Path.Combine(Repo.Root, "db"));
      }
      public string Db => Path.Combine(Dir, "data", "default.db");
      public object Scalar(string sql)
      {
         using (SqliteConnection c = new SqliteConnection("Data Source=" + Db))
         {
            c.Open();
            using (SqliteCommand cmd = new SqliteCommand(sql, c))
               return cmd.ExecuteScalar();
         }
      }
      public void Exec(string sql)
      {
         Scalar(sql);
      }
      public void Dispose()
      {
         try { Directory.Delete(Dir, true); } catch (IOException) { }
      }
   }

   public static class Repo
   {
      public static string Root
      {
         get
         {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(d, "GeneXusPrograms.csproj")))
               d = Path.GetDirectoryName(d.TrimEnd('/'));
            return d;
         }
      }
      public static string Bin => Path.Combine(Root, "web", "bin");

      // Runs `mono web/bin/launcher.exe args` with the environment of the test; gives the exit code.
      public static int Launch(string args, out string output)
      {
         ProcessStartInfo psi = new ProcessStartInfo("mono", Path.Combine(Bin, "launcher.exe") + " " + args)
         {
            UseShellExecute = false,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
         };
         using (Process p = Process.Start(psi))
         {
            output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
            p.WaitForExit();
            return p.ExitCode;
         }
      }
   }
}
