using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Mono.Data.Sqlite;
// Test helpers: a fresh data folder per test, the launcher and the web host run as a person runs them,
// and SQL reads of the resulting database.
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

   // The web host (`mono web/bin/webhost.exe <port>`) on a free loopback port, with the environment of
   // the test (make the TempData first); Url(path) addresses it; Dispose stops it.
   public sealed class WebHost : IDisposable
   {
      readonly Process process;
      public int Port { get; }
      public WebHost()
      {
         TcpListener free = new TcpListener(IPAddress.Loopback, 0);
         free.Start();
         Port = ((IPEndPoint)free.LocalEndpoint).Port;
         free.Stop();
         ProcessStartInfo psi = new ProcessStartInfo("mono", Path.Combine(Repo.Bin, "webhost.exe") + " " + Port)
         {
            UseShellExecute = false,
            RedirectStandardOutput = true,
         };
         psi.EnvironmentVariables["MONO_IOMAP"] = "all";
         process = Process.Start(psi);
         process.StandardOutput.ReadLine();
         for (int i = 0; i < 100; i++)
         {
            try { using (new TcpClient("127.0.0.1", Port)) return; }
            catch (SocketException) { Thread.Sleep(100); }
         }
         Dispose();
         throw new InvalidOperationException("The web host did not start on port " + Port);
      }
      public string Url(string path) => "http://127.0.0.1:" + Port + "/" + path;
      public void Dispose()
      {
         try { process.Kill(); process.WaitForExit(); } catch (InvalidOperationException) { }
         process.Dispose();
      }
   }
}
