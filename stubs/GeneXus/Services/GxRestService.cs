using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Services;
// Stand-in for the runtime library: the base of the REST services (WCF). Each call works in a context
// of its own, which Cleanup closes; an error becomes a 500 answer carrying its message
// (HttpException: Mono 6.8 lacks WebFaultException<T>; GxRestBehavior writes the answer).
// HttpContext.Current is null inside an operation, so the query and path values are read from the
// message, and the status and body an operation sets go to GxRestBehavior as outgoing properties.
// An error set by the operation answers {"error":{"code":..,"message":..}}; the messages of a
// business component that succeeded go in the header GeneXus-Messages (a JSON array of texts).
namespace GeneXus.Utils
{
   public abstract class GxRestService
   {
      protected IGxContext context = new GxContext();
      protected bool RunAsMain => false;

      protected string permissionPrefix;

      // No integrated security is set: every caller is taken as signed in.
      protected bool IsAuthenticated()
      {
         return true;
      }

      protected bool ProcessHeaders(string serviceName)
      {
         return true;
      }

      protected void WebException(Exception e)
      {
         throw new HttpException((int)HttpStatusCode.InternalServerError, e.Message, e);
      }

      protected void Cleanup()
      {
         context.CloseConnections();
      }

      // A path value left out of the URL ("{x=null}") is the empty string.
      protected string EmptyParm(string value)
      {
         return value ?? "";
      }

      // True when the query string gives the parameter this value.
      protected bool RestParameter(string name, string value)
      {
         Uri to = OperationContext.Current?.IncomingMessageHeaders.To;
         return to != null && string.Equals(HttpUtility.ParseQueryString(to.Query)[name], value, StringComparison.OrdinalIgnoreCase);
      }

      protected void SetStatusCode(HttpStatusCode code)
      {
         OperationContext.Current.OutgoingMessageProperties[GxRestBehavior.Status] = code;
      }

      protected void SetError(string code, string message)
      {
         SetStatusCode((HttpStatusCode)int.Parse(code));
         OperationContext.Current.OutgoingMessageProperties[GxRestBehavior.Reply] = new ErrorReply { error = new ErrorItem { code = code, message = message } };
      }

      protected void SetMessages(msglist messages)
      {
         if (messages.ItemCount == 0)
            return;
         System.Text.StringBuilder json = new System.Text.StringBuilder();
         foreach (char c in "[\"" + string.Join("\",\"", messages.Items.ConvertAll(t => msglist.Text(t).Replace("\\", "\\\\").Replace("\"", "\\\""))) + "\"]")
            json.Append(c < ' ' || c > '~' ? "\\u" + ((int)c).ToString("x4") : c.ToString());
         OperationContext.Current.OutgoingMessageProperties[GxRestBehavior.Messages] = json.ToString();
      }

      // A business component that failed: 404 when its record was not found, 409 when the key is
      // taken or the record changed since it was read, else 400; the message is the component's.
      protected void ErrorCheck(IGxSilentTrn trn)
      {
         msglist messages = trn.GetMessages();
         string code = messages.HasId("RecordNotFound") ? "404"
                     : messages.HasId("DuplicatePrimaryKey") || messages.HasId("RecordWasChanged") ? "409" : "400";
         SetError(code, string.Join(" ", messages.Items.ConvertAll(msglist.Text)));
      }

      // A file posted to .../gxobject is kept in the folder of the setting UploadDir (by default
      // <DataDir>/uploads) under a new name, which the answer gives as "gxupload:<name>".
      static string UploadDir => Settings.Path("UploadDir", Path.Combine(Settings.Path("DataDir", "data"), "uploads"));

      protected void UploadImpl(Stream stream)
      {
         string dir = UploadDir;
         Directory.CreateDirectory(dir);
         string name = Guid.NewGuid().ToString("N");
         using (FileStream file = File.Create(Path.Combine(dir, name)))
            stream.CopyTo(file);
         SetStatusCode(HttpStatusCode.Created);
         OperationContext.Current.OutgoingMessageProperties[GxRestBehavior.Reply] = new UploadReply { object_id = "gxupload:" + name };
      }

      // An image member of a posted entity (a data member with a companion <name>_GXI) given as
      // "gxupload:<name>" takes that upload: a copy in the site's PublicTempStorage/multimedia, whose
      // relative name the member keeps and whose address (GXDbFile) the _GXI member keeps. Other
      // values, and a token of no kept upload, stay as posted.
      internal static void JoinUploads(object entity)
      {
         Dictionary<string, PropertyInfo> members = new Dictionary<string, PropertyInfo>(StringComparer.OrdinalIgnoreCase);
         foreach (PropertyInfo p in entity?.GetType().GetProperties() ?? new PropertyInfo[0])
            if (p.GetCustomAttribute<DataMemberAttribute>() is DataMemberAttribute m)
               members[m.Name ?? p.Name] = p;
         foreach (KeyValuePair<string, PropertyInfo> m in members)
         {
            if (!members.TryGetValue(m.Key + "_GXI", out PropertyInfo gxi) || !(m.Value.GetValue(entity) is string upload)
                || !upload.StartsWith("gxupload:", StringComparison.Ordinal))
               continue;
            upload = Path.Combine(UploadDir, Path.GetFileName(upload.Substring(9)));
            if (!File.Exists(upload))
               continue;
            string kept = "PublicTempStorage/multimedia/" + Path.GetFileName(upload);
            Directory.CreateDirectory(Path.Combine(HttpRuntime.AppDomainAppPath, "PublicTempStorage", "multimedia"));
            File.Copy(upload, Path.Combine(HttpRuntime.AppDomainAppPath, kept), true);
            m.Value.SetValue(entity, kept);
            gxi.SetValue(entity, GXDbFile.GetUriFromFile("", "", kept));
         }
      }

      [DataContract]
      class ErrorReply
      {
         [DataMember] public ErrorItem error;
      }
      [DataContract]
      class ErrorItem
      {
         [DataMember(Order = 0)] public string code;
         [DataMember(Order = 1)] public string message;
      }
      [DataContract]
      class UploadReply
      {
         [DataMember] public string object_id;
      }
   }
}
