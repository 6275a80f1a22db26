using System;
using System.Collections.Generic;
using System.IO;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
// Stand-in for the runtime library: what a program's context holds (data stores, messages, session,
// local formats, files). It is the base of GxContext, which holds no more.
namespace GeneXus.Application
{
   public abstract class IGxContext
   {
      readonly Dictionary<string, GxDataStore> dataStores = new Dictionary<string, GxDataStore>(StringComparer.OrdinalIgnoreCase);
      IGxSession session;
      GxFileIO fileIO;

      public short Gx_err { get; set; }
      public LocalUtil localUtil { get; } = new LocalUtil();

      public IGxDataStore GetDataStore(string name)
      {
         if (!dataStores.TryGetValue(name, out GxDataStore ds))
            dataStores[name] = ds = new GxDataStore(name);
         return ds;
      }

      public void CloseConnections()
      {
         foreach (GxDataStore ds in dataStores.Values)
            ds.Close();
      }

      public string GetMessage(string id, string language)
      {
         return Messages.Get(id);
      }

      public void SetDefaultTheme(string theme, bool isDefault)
      {
      }

      public void SetDefaultTheme(string theme)
      {
      }

      // A submitted program's own context starts from the caller's session.
      public void SetSubmitInitialConfig(IGxContext caller)
      {
         session = caller.GetSession();
      }

      // 1 when the file exists (a relative path is taken from the physical path), else 0.
      public int FileExists(string fileName)
      {
         if (string.IsNullOrWhiteSpace(fileName))
            return 0;
         string path = fileName.Replace('\\', '/');
         return File.Exists(GxFile.Resolve(Path.IsPathRooted(path) ? path : Path.Combine(GetPhysicalPath(), path))) ? 1 : 0;
      }

      // A batch program's progress line, on standard output.
      public void StatusMessage(string message)
      {
         Console.WriteLine(message);
      }

      public virtual IGxSession GetSession()
      {
         return session ?? (session = new GxSession());
      }

      public virtual string GetPhysicalPath()
      {
         return AppDomain.CurrentDomain.BaseDirectory;
      }

      public GxFileIO FileIOInstance => fileIO ?? (fileIO = new GxFileIO());
   }
}
