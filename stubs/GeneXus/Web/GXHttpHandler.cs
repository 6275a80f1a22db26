using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;
// Stand-in for the runtime library: the base of every page (GXDataArea, GXMasterPage). It is the
// IHttpHandler the handler factory hands a request to: it binds the context to the request, runs the
// page's webExecute and sends what the page wrote, or the redirect it asked for.
// Parameters are positional (`page.aspx?a,b,c`), read in order by GetFirstPar/GetPar/GetNextPar.
// Posted fields are read with cgiGet, as posted (without ASP.NET request validation, as the pages
// take any text). A field posted more than once (a hidden field and a button of the
// same name, a read-only combo and its hidden copy) reads as its last non-empty value.
// No browser script exists: every button posts the form with its event name as `_EventName`. A button
// that also selects a value (a menu entry) posts `event|field=value&...`; those fields then read as
// posted.
// A page that returns to its caller (nUserReturn) sends the browser back to the page that opened it:
// the Referer of its first request, which its form carries across its own posts as `_Caller`.
namespace GeneXus.Http
{
   public abstract partial class GXHttpHandler : IHttpHandler
   {
      public IGxContext context;
      protected bool isStatic;
      bool ajaxCallMode;
      string[] pars;
      int parIndex;
      Dictionary<string, string> eventFields;

      public bool IsMain { get; set; }
      public bool IsReusable => false;

      // The request's connections close with it, also when the program failed (an open cursor would
      // keep the database locked for the next request).
      public void ProcessRequest(HttpContext httpContext)
      {
         context.HttpContext = httpContext;
         try
         {
            webExecute();
            if (context.nUserReturn == 1 && !context.WillRedirect())
               context.wjLoc = Caller;
            context.SendResponse();
         }
         finally
         {
            context.CloseConnections();
         }
      }

      public virtual void webExecute()
      {
      }
      protected virtual void createObjects()
      {
      }
      protected virtual void ExecutePrivate()
      {
      }
      public virtual void initialize()
      {
      }
      public virtual void cleanup()
      {
      }
      public virtual void initialize_properties()
      {
      }
      public virtual void setparameters(object[] obj)
      {
      }
      public virtual string getresponse(string sGXDynURL)
      {
         return "";
      }
      public virtual string GetPgmname()
      {
         return GetType().Name;
      }
      public virtual string GetPgmdesc()
      {
         return GetType().Name;
      }
      public virtual bool SupportAjaxEvent()
      {
         return false;
      }
      public virtual void InitializeDynEvents()
      {
      }
      protected void setEventMetadata(string eventName, string metadata)
      {
      }
      protected virtual void CloseCursors()
      {
      }
      protected object getParm(object[] obj, int index)
      {
         return obj != null && index < obj.Length ? obj[index] : null;
      }

      // Parameters: the query string split at commas, each part URL-decoded; "name=value" gives value.
      string[] Pars
      {
         get
         {
            if (pars == null)
            {
               string query = context.HttpContext?.Request.Url.Query ?? "";
               query = query.StartsWith("?") ? query.Substring(1) : query;
               pars = query.Length == 0 ? new string[0] : query.Split(',');
               for (int i = 0; i < pars.Length; i++)
               {
                  string p = pars[i];
                  int eq = p.IndexOf('=');
                  pars[i] = HttpUtility.UrlDecode(eq >= 0 ? p.Substring(eq + 1) : p);
               }
            }
            return pars;
         }
      }
      protected string GetFirstPar(string name)
      {
         parIndex = 0;
         return GetNextPar();
      }
      protected string GetNextPar()
      {
         return parIndex < Pars.Length ? Pars[parIndex++] : "";
      }
      protected string GetPar(string name)
      {
         return GetNextPar();
      }
      protected string DecryptAjaxCall(string value)
      {
         return value;
      }
      protected bool IsValidAjaxCall(bool insideAjaxCall)
      {
         return true;
      }
      protected void dyncall(string method)
      {
      }

      // The page that opened this one, relative to it; a page of another site is none.
      string Caller
      {
         get
         {
            HttpRequest request = context.HttpContext.Request;
            if (request.HttpMethod == "POST")
               return request.Unvalidated.Form["_Caller"] ?? "";
            Uri referrer = request.UrlReferrer;
            return referrer != null && referrer.Authority == request.Url.Authority ? request.Url.MakeRelativeUri(referrer).ToString() : "";
         }
      }

      // Posted fields.
      protected string cgiGet(string name)
      {
         HttpRequest request = context.HttpContext?.Request;
         if (request == null || request.HttpMethod != "POST")
            return "";
         if (eventFields == null)
         {
            eventFields = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string evt = LastNonEmpty(request.Unvalidated.Form.GetValues("_EventName"));
            int bar = evt.IndexOf('|');
            eventFields["_EventName"] = bar < 0 ? evt : evt.Substring(0, bar);
            if (bar >= 0)
               foreach (string pair in evt.Substring(bar + 1).Split('&'))
               {
                  int eq = pair.IndexOf('=');
                  if (eq > 0)
                     eventFields[HttpUtility.UrlDecode(pair.Substring(0, eq))] = HttpUtility.UrlDecode(pair.Substring(eq + 1));
               }
         }
         if (eventFields.TryGetValue(name, out string v) || (changedPostValues != null && changedPostValues.TryGetValue(name, out v)))
            return v;
         return Upload(name) ?? RowFlag(name, LastNonEmpty(request.Unvalidated.Form.GetValues(name)));
      }
      static string LastNonEmpty(string[] values)
      {
         if (values == null)
            return "";
         for (int i = values.Length - 1; i >= 0; i--)
            if (!string.IsNullOrEmpty(values[i]))
               return values[i];
         return "";
      }
      protected void ajax_req_read_hidden_sdt(string json, object sdt)
      {
         if (sdt is GxUserType u && !string.IsNullOrEmpty(json))
            u.FromJSonString(json);
      }

      // Modes: no script exists, so a request is never an Ajax call unless the page says so.
      protected bool isAjaxCallMode()
      {
         return ajaxCallMode;
      }
      protected void setAjaxCallMode()
      {
         ajaxCallMode = true;
      }
      protected void setAjaxEventMode()
      {
      }
      protected bool isFullAjaxMode()
      {
         return false;
      }
      protected bool isJsOutputEnabled()
      {
         return true;
      }
      protected void enableJsOutput()
      {
      }
      protected void disableJsOutput()
      {
      }
      protected bool isOutputEnabled()
      {
         return context.OutputEnabled;
      }
      protected void enableOutput()
      {
         context.OutputEnabled = true;
      }
      protected void disableOutput()
      {
         context.OutputEnabled = false;
      }
      protected void ValidateSpaRequest()
      {
      }
      protected void AddString(string text)
      {
         context.WriteHtmlText(text);
      }
      // Ajax property assignments have no client to go to.
      protected void AssignAttri(string cmpContext, bool isMasterPage, string name, string value)
      {
      }
      protected void AssignAttri(string cmpContext, bool isMasterPage, string name, bool value)
      {
      }
      protected void AssignProp(string cmpContext, bool isMasterPage, string control, string property, string value, bool sendAjax)
      {
      }

      // Styles and scripts of the original runtime do not exist; nothing is linked.
      protected void AddStyleSheetFile(string file, string query)
      {
      }
      protected void AddThemeStyleSheetFile(string dir, string file, string query)
      {
      }
      protected void CloseStyles()
      {
      }
      protected string GetCacheInvalidationToken()
      {
         return "1";
      }

      // Navigation.
      protected void CallWebObject(string url)
      {
         context.wjLoc = url;
      }
      protected string formatLink(string url)
      {
         return url;
      }
      protected string formatLink(string url, object[] values, string[] names)
      {
         return values == null || values.Length == 0 ? url : url + "?" + string.Join(",", values);
      }
      protected string UrlEncode(string value)
      {
         return Uri.EscapeDataString(value ?? "");
      }

      // Security of posted hidden values: a keyed hash (HMAC-SHA256) with the session key.
      protected string Encrypt64(string value, string key)
      {
         return Crypto.Encrypt64(value, key);
      }
      protected string Decrypt64(string value, string key)
      {
         return Crypto.Decrypt64(value, key);
      }
      protected string GetEncryptedHash(string value, string key)
      {
         return Hash(value, key);
      }
      protected string GetSecureSignedToken(string cmpContext, string value, IGxContext context)
      {
         return Hash(value, Crypto.GetServerKey());
      }
      protected string GetSecureSignedToken(string cmpContext, System.DateTime value, IGxContext context)
      {
         return GetSecureSignedToken(cmpContext, value.ToString("yyyy-MM-dd HH:mm:ss"), context);
      }
      public static string Hash(string value, string key)
      {
         using (HMACSHA256 h = new HMACSHA256(Encoding.UTF8.GetBytes(key ?? "")))
            return BitConverter.ToString(h.ComputeHash(Encoding.UTF8.GetBytes(value ?? ""))).Replace("-", "");
      }
      protected void SendSecurityToken(string cmpContext)
      {
      }
      protected void SendAjaxEncryptionKey()
      {
      }
      protected void SendComponentObjects()
      {
      }
      protected void SendServerCommands()
      {
      }
      // The hidden fields the page gave during the request go into the form here, before it closes.
      protected void SendState()
      {
         context.AddHiddenField("_Caller", Caller);
         context.WriteHiddenFields();
      }

      protected msglist GX_msglist => context.GX_msglist;
   }
}
