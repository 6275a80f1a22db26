using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Web;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
// Stand-in for the runtime library: what a program's context holds (data stores, messages, session,
// local formats, files). It is the base of GxContext, which holds no more.
// In a web request it also holds the request (HttpContext): the session is then ASP.NET's session,
// cookies are the request's and the response's, and what a page writes is kept until the request
// ends (see GeneXus.Http.GXHttpHandler).
namespace GeneXus.Application
{
   public abstract partial class IGxContext
   {
      readonly Dictionary<string, GxDataStore> dataStores = new Dictionary<string, GxDataStore>(StringComparer.OrdinalIgnoreCase);
      IGxSession session;
      GxFileIO fileIO;

      public short Gx_err { get; set; }
      public LocalUtil localUtil { get; } = new LocalUtil();

      public IGxDataStore GetDataStore(string name)
      {
         if (!dataStores.TryGetValue(name, out GxDataStore ds))
            dataStores[name] = ds = new GeneXus.GxDataStore(name);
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

      // Statements commit as they run (GxDataStore): nothing is left to commit.
      public void CommitDataStores()
      {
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

      // A Base64 text decoded into a new temporary file; its path is the blob's value.
      public string FileFromBase64(string base64)
      {
         string path = Path.Combine(Path.GetTempPath(), "gxblob" + Guid.NewGuid().ToString("N") + ".tmp");
         File.WriteAllBytes(path, Convert.FromBase64String((base64 ?? "").Trim()));
         return path;
      }

      // A batch program's progress line, on standard output.
      public void StatusMessage(string message)
      {
         Console.WriteLine(message);
      }

      // The bytes of a file (a relative path is taken from the physical path) as Base64.
      public string FileToBase64(string fileName)
      {
         return Convert.ToBase64String(File.ReadAllBytes(GxFile.Resolve(Path.IsPathRooted(fileName) ? fileName : Path.Combine(GetPhysicalPath(), fileName))));
      }

      public virtual IGxSession GetSession()
      {
         return session ?? (session = HttpContext?.Session != null ? (IGxSession)new GxWebSession(HttpContext.Session) : new GxSession());
      }

      public virtual string GetPhysicalPath()
      {
         return AppDomain.CurrentDomain.BaseDirectory;
      }

      public GxFileIO FileIOInstance => fileIO ?? (fileIO = new GxFileIO());

      // ---- Web request ----
      readonly StringBuilder webOutput = new StringBuilder();
      readonly Dictionary<string, string> hiddenFields = new Dictionary<string, string>();
      readonly List<string> hiddenOrder = new List<string>();
      readonly Dictionary<string, string> cookiesSet = new Dictionary<string, string>();

      public HttpContext HttpContext { get; set; }
      public bool OutputEnabled { get; set; } = true;
      public msglist GX_msglist { get; set; } = new msglist();
      public string wjLoc { get; set; } = "";
      public int wjLocDisableFrm { get; set; }
      public int nUserReturn { get; set; }
      public int wbHandled { get; set; }
      public int wbGlbDoneStart { get; set; }
      public GxAjaxContext httpAjaxContext => new GxAjaxContext(this);
      public GxWebResponse GX_webresponse => new GxWebResponse(HttpContext);

      public void WriteHtmlText(string text)
      {
         if (OutputEnabled)
            webOutput.Append(text);
      }
      // A dynamic-load answer written as is (the text of an ajax reply).
      public void AddString(string text)
      {
         WriteHtmlText(text);
      }
      public void WriteHtmlTextNl(string text)
      {
         WriteHtmlText(text + "\n");
      }
      public void SendWebValue(string text)
      {
         WriteHtmlText(HttpUtility.HtmlEncode(text ?? ""));
      }
      // The original runtime's script fades a page in; with no script the page shows at once.
      public void CloseHtmlHeader()
      {
         WriteHtmlTextNl("<style>body{opacity:1 !important}</style>");
         WriteHtmlTextNl("</head>");
      }
      public void skipLines(int n)
      {
         WriteHtmlTextNl("");
      }
      // No script of the original runtime exists; none is linked.
      public void AddJavascriptSource(string file, string query, bool b1, bool b2)
      {
      }
      // A hidden field given while output is off (a grid the page does not show) is not written.
      public void AddHiddenField(string name, string value)
      {
         if (!OutputEnabled)
            return;
         if (!hiddenFields.ContainsKey(name))
            hiddenOrder.Add(name);
         hiddenFields[name] = value ?? "";
      }
      public void WriteHiddenFields()
      {
         foreach (string name in hiddenOrder)
            WriteHtmlTextNl("<input type=\"hidden\" name=\"" + HttpUtility.HtmlEncode(name) + "\" value=\"" + HttpUtility.HtmlEncode(hiddenFields[name]) + "\" />");
         hiddenFields.Clear();
         hiddenOrder.Clear();
      }
      public bool WillRedirect()
      {
         return !string.IsNullOrEmpty(wjLoc);
      }
      public void Redirect(string url)
      {
         wjLoc = url;
      }
      // No script opens a second window: the browser goes to the popup's page.
      public void PopUp(string url, object[] parms)
      {
         wjLoc = url;
      }
      public void NewWindow(GeneXus.Utils.GXWindow window)
      {
         wjLoc = window.Url;
      }
      // Ends the request: the redirect the page asked for, or the page it wrote.
      public void SendResponse()
      {
         HttpResponse response = HttpContext.Response;
         if (WillRedirect())
         {
            response.StatusCode = 302;
            response.RedirectLocation = wjLoc;
            return;
         }
         // A SOAP web procedure has written its XML to the response itself.
         if (webOutput.Length == 0 && response.ContentType.StartsWith("text/xml"))
            return;
         response.ContentType = "text/html; charset=utf-8";
         response.Write(webOutput.ToString());
      }
      public string GetRequestMethod()
      {
         return HttpContext?.Request.HttpMethod ?? "GET";
      }
      public string GetCookie(string name)
      {
         if (cookiesSet.TryGetValue(name, out string v))
            return v;
         return HttpUtility.UrlDecode(HttpContext?.Request.Cookies[name]?.Value ?? "");
      }
      public short SetCookie(string name, string value, string path, DateTime expires, string domain, int secure)
      {
         cookiesSet[name] = value ?? "";
         if (HttpContext != null)
         {
            HttpCookie cookie = new HttpCookie(name, HttpUtility.UrlEncode(value ?? "")) { Path = string.IsNullOrEmpty(path) ? "/" : path, HttpOnly = true };
            if (expires > DateTime.MinValue)
               cookie.Expires = expires;
            HttpContext.Response.Cookies.Add(cookie);
         }
         return 0;
      }
      public int GetHttpSecure()
      {
         return HttpContext != null && HttpContext.Request.IsSecureConnection ? 1 : 0;
      }
      public bool isAjaxRequest()
      {
         return false;
      }
      public bool isSpaRequest()
      {
         return false;
      }
      public bool isPopUpObject()
      {
         return false;
      }
      public bool IsLocalStorageSupported()
      {
         return true;
      }
      public void PushCurrentUrl()
      {
      }
      public bool ExposeMetadata()
      {
         return false;
      }
      public void SetWrapped(bool wrapped)
      {
      }
      public string getJSONResponse()
      {
         return "";
      }
      public void DispatchAjaxCommands()
      {
      }
      // Every event posts the whole page, which is drawn again: nothing more to refresh.
      public void DoAjaxRefresh()
      {
      }
      // Styles of the original runtime do not exist; nothing is linked.
      public void CloseStyles()
      {
      }
      public void DoAjaxLoad(int grid, GeneXus.WebControls.GXWebRow row)
      {
      }
      public int GetBrowserType()
      {
         return 0;
      }
      public string GetBrowserVersion()
      {
         return "";
      }
      public string GetBuildNumber(int build)
      {
         return build.ToString();
      }
      public string GetLanguageProperty(string name)
      {
         return "";
      }
      public string GetButtonType()
      {
         return "submit";
      }
      public string BuildHTMLColor(int color)
      {
         return "#" + (color & 0xFFFFFF).ToString("X6");
      }
      // Images of the original runtime (named by id) do not exist: no picture, the control shows its text.
      public string GetImagePath(string id, string name, string theme)
      {
         return "";
      }
      public string GetImageSrcSet(string url)
      {
         return "";
      }
      public string GetTheme()
      {
         return "";
      }
      public string convertURL(string url)
      {
         return url ?? "";
      }
      public string PathToRelativeUrl(string path)
      {
         return path ?? "";
      }
   }
}
