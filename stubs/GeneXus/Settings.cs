using System;
using System.Configuration;
using System.IO;
// Stand-in for the runtime library: reads the program's settings. A value comes from the environment
// variable GX_<key> when it is set (tests and tries point folders and servers at their own), else from
// appSettings of web.config or the launcher's config. Relative paths are taken from the folder of the
// config file.
namespace GeneXus.Configuration
{
   public static class Settings
   {
      public static string Get(string key, string fallback = "")
      {
         string v = Environment.GetEnvironmentVariable("GX_" + key);
         if (string.IsNullOrEmpty(v))
            v = ConfigurationManager.AppSettings[key];
         return string.IsNullOrEmpty(v) ? fallback : v;
      }
      public static string Path(string key, string fallback)
      {
         string dir = System.IO.Path.GetDirectoryName(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile) ?? AppDomain.CurrentDomain.BaseDirectory;
         return System.IO.Path.GetFullPath(System.IO.Path.Combine(dir, Get(key, fallback)));
      }
   }
}
