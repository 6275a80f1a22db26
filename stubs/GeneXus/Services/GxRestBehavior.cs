using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Net;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Web;
using System.Xml;
using System.Xml.Linq;
// Stand-in for the hosting of the REST services: webHttp as the services declare it, mended where
// Mono 6.8's WCF fails. Mono's formatter reads a wrapped body once per parameter ("Body xml reader is
// already consumed") and its fault writer throws and ends the process, so operations read and write
// their JSON here (wrapped or bare, with the values of their path), an answer has the status the
// operation set (GxRestService), and an exception answers its status with the message as a JSON string.
namespace GeneXus.Services
{
   public class GxRestBehavior : WebHttpBehavior
   {
      static bool Wrapped(OperationDescription od, bool request)
      {
         WebInvokeAttribute a = od.Behaviors.Find<WebInvokeAttribute>();
         WebMessageBodyStyle s = a == null || !a.IsBodyStyleSetExplicitly ? WebMessageBodyStyle.Bare : a.BodyStyle;
         return s == WebMessageBodyStyle.Wrapped || s == (request ? WebMessageBodyStyle.WrappedRequest : WebMessageBodyStyle.WrappedResponse);
      }

      // Mono's check of the operations reads their templates with its own UriTemplate: the templates
      // are read by the Selector instead.
      public override void Validate(ServiceEndpoint endpoint)
      {
      }

      protected override IDispatchMessageFormatter GetRequestDispatchFormatter(OperationDescription od, ServiceEndpoint endpoint)
      {
         return new Formatter(od);
      }

      protected override IDispatchMessageFormatter GetReplyDispatchFormatter(OperationDescription od, ServiceEndpoint endpoint)
      {
         return new Formatter(od);
      }

      protected override WebHttpDispatchOperationSelector GetOperationSelector(ServiceEndpoint endpoint)
      {
         return new Selector(endpoint);
      }

      // Global.asax hands rest/<name>[/more] to <name>.svc, but the message keeps the address asked
      // for: it is read here as <name>.svc[/more], the endpoint's own address. Mono 6.8's UriTemplate
      // matches no "/{a},{b}" and reads "{x=null}" as a variable named "x=null", so the operation is
      // chosen here by its method and template: a "{name}" takes a run of characters without "/", a
      // last segment "{name=null}" may be left out (the parameter is then null); of the templates
      // that match, one without variables wins, else the one with most. The values go with the
      // message (Variables).
      class Selector : WebHttpDispatchOperationSelector
      {
         readonly string address;
         readonly List<KeyValuePair<Regex, OperationDescription>> templates = new List<KeyValuePair<Regex, OperationDescription>>();
         public Selector(ServiceEndpoint endpoint) : base(endpoint)
         {
            address = endpoint.Address.Uri.GetLeftPart(UriPartial.Path).TrimEnd('/');
            List<OperationDescription> ops = new List<OperationDescription>(endpoint.Contract.Operations);
            ops.Sort((a, b) => Rank(a) - Rank(b));
            foreach (OperationDescription od in ops)
               templates.Add(new KeyValuePair<Regex, OperationDescription>(Pattern(Template(od)), od));
         }
         static int Rank(OperationDescription od)
         {
            int variables = Template(od).Split('{').Length - 1;
            return variables == 0 ? 0 : 100 - variables;
         }
         static string Template(OperationDescription od)
         {
            WebInvokeAttribute i = od.Behaviors.Find<WebInvokeAttribute>();
            WebGetAttribute g = od.Behaviors.Find<WebGetAttribute>();
            return (i != null ? i.UriTemplate : g?.UriTemplate) ?? od.Name;
         }
         static string Method(OperationDescription od)
         {
            WebInvokeAttribute i = od.Behaviors.Find<WebInvokeAttribute>();
            return i == null ? (od.Behaviors.Find<WebGetAttribute>() != null ? "GET" : "POST") : i.Method ?? "POST";
         }
         static Regex Pattern(string template)
         {
            string t = "/" + template.Split('?')[0].Trim('/');
            Match optional = Regex.Match(t, @"/\{(\w+)=null\}$");
            if (optional.Success)
               t = t.Substring(0, optional.Index);
            StringBuilder re = new StringBuilder("^");
            int at = 0;
            foreach (Match v in Regex.Matches(t, @"\{(\w+)\}"))
            {
               re.Append(Regex.Escape(t.Substring(at, v.Index - at))).Append("(?<").Append(v.Groups[1].Value).Append(">[^/]+?)");
               at = v.Index + v.Length;
            }
            re.Append(Regex.Escape(t.Substring(at)));
            if (optional.Success)
               re.Append("(?:/(?<").Append(optional.Groups[1].Value).Append(">[^/]+))?");
            return new Regex(re.Append("/?$").ToString(), RegexOptions.IgnoreCase);
         }
         protected override string SelectOperation(ref Message message, out bool uriMatched)
         {
            Uri to = message.Headers.To;
            if (to != null && to.AbsolutePath.TrimEnd('/') == new Uri(address).AbsolutePath)
               message.Headers.To = new Uri(address + "/" + to.Query);
            else if (to != null && to.AbsolutePath.StartsWith("/rest/", StringComparison.OrdinalIgnoreCase))
            {
               string rest = to.AbsolutePath.Substring(6);
               int slash = rest.IndexOf('/');
               message.Headers.To = new Uri(address + (slash < 0 ? "" : rest.Substring(slash)) + to.Query);
            }
            string path = message.Headers.To.AbsolutePath.Substring(new Uri(address).AbsolutePath.Length);
            string method = ((HttpRequestMessageProperty)message.Properties[HttpRequestMessageProperty.Name]).Method;
            uriMatched = false;
            foreach (KeyValuePair<Regex, OperationDescription> t in templates)
            {
               Match m = t.Key.Match(path.Length == 0 ? "/" : path);
               if (!m.Success)
                  continue;
               uriMatched = true;
               if (!string.Equals(Method(t.Value), method, StringComparison.OrdinalIgnoreCase))
                  continue;
               Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
               foreach (string name in t.Key.GetGroupNames())
                  if (!char.IsDigit(name[0]))
                     values[name] = m.Groups[name].Success ? Uri.UnescapeDataString(m.Groups[name].Value) : null;
               message.Properties[Variables] = values;
               return t.Value.Name;
            }
            return "";
         }
      }

      protected override void AddServerErrorHandlers(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
      {
         endpointDispatcher.ChannelDispatcher.ErrorHandlers.Clear();
         endpointDispatcher.ChannelDispatcher.ErrorHandlers.Add(new Errors());
      }

      // Writes a JSON object (as WCF's JSON reader/writer see it in XML) of named values.
      class JsonBody : BodyWriter
      {
         readonly List<KeyValuePair<string, object>> values;
         readonly object single;
         public JsonBody(List<KeyValuePair<string, object>> values) : base(true) { this.values = values; }
         public JsonBody(object single) : base(true) { this.single = single; }
         protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
         {
            if (values == null)
            {
               new DataContractJsonSerializer(single.GetType(), "root").WriteObject(writer, single);
               return;
            }
            writer.WriteStartElement("root");
            writer.WriteAttributeString("type", "object");
            foreach (KeyValuePair<string, object> v in values)
               if (v.Value != null)
                  new DataContractJsonSerializer(v.Value.GetType(), v.Key).WriteObject(writer, v.Value);
            writer.WriteEndElement();
         }
      }

      static Message Json(MessageVersion version, BodyWriter body, HttpStatusCode status = HttpStatusCode.OK)
      {
         Message m = body == null ? Message.CreateMessage(version, (string)null) : Message.CreateMessage(version, null, body);
         m.Properties.Add(WebBodyFormatMessageProperty.Name, new WebBodyFormatMessageProperty(WebContentFormat.Json));
         HttpResponseMessageProperty http = new HttpResponseMessageProperty { StatusCode = status, SuppressEntityBody = body == null };
         if (body != null)
            http.Headers[HttpResponseHeader.ContentType] = "application/json; charset=utf-8";
         m.Properties[HttpResponseMessageProperty.Name] = http;
         return m;
      }

      // The matched template's values, as a message property.
      internal const string Variables = "GxRestVariables";
      // What the operation sets for its answer (GxRestService), as outgoing message properties.
      internal const string Status = "GxRestStatus", Reply = "GxRestReply", Messages = "GxRestMessages";

      // A wrapped body is {"name": value, ...}: each parameter by its name; the answer holds the
      // ref/out parameters and, when the operation returns one, <operation>Result. A bare body is the
      // one parameter the template does not name (a Stream takes the bytes as sent), and the answer
      // is the value returned. A parameter named in the template takes the value matched.
      class Formatter : IDispatchMessageFormatter
      {
         readonly OperationDescription od;
         public Formatter(OperationDescription od) { this.od = od; }

         public void DeserializeRequest(Message message, object[] parameters)
         {
            message.Properties.TryGetValue(Variables, out object v);
            Dictionary<string, string> values = v as Dictionary<string, string> ?? new Dictionary<string, string>();
            XElement root = null;
            // A body of another type than JSON comes as Mono's raw message, which holds its stream.
            System.IO.Stream raw = message.GetType().GetProperty("Stream")?.GetValue(message) as System.IO.Stream;
            if (raw == null && !message.IsEmpty)
               using (XmlDictionaryReader r = message.GetReaderAtBodyContents())
                  root = XElement.Load(r);
            bool wrapped = Wrapped(od, true);
            for (int i = 0; i < od.Messages[0].Body.Parts.Count; i++)
            {
               MessagePartDescription p = od.Messages[0].Body.Parts[i];
               XElement e = wrapped ? root?.Element(p.Name) : root;
               if (values.TryGetValue(p.Name, out string value))
                  parameters[i] = value;
               else if (p.Type == typeof(System.IO.Stream))
                  parameters[i] = raw ?? new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(root?.Value ?? ""));
               else if (e != null)
               {
                  parameters[i] = new DataContractJsonSerializer(p.Type, e.Name.LocalName).ReadObject(e.CreateReader());
                  GeneXus.Utils.GxRestService.JoinUploads(parameters[i]);
               }
               else if (p.Type == typeof(string))
                  parameters[i] = "";
               else if (p.Type.IsValueType || p.Type.GetConstructor(Type.EmptyTypes) != null)
                  parameters[i] = Activator.CreateInstance(p.Type);
            }
         }

         public Message SerializeReply(MessageVersion version, object[] parameters, object result)
         {
            MessageProperties set = OperationContext.Current?.OutgoingMessageProperties;
            object status = null, reply = null, messages = null;
            set?.TryGetValue(Status, out status);
            set?.TryGetValue(Reply, out reply);
            set?.TryGetValue(Messages, out messages);
            HttpStatusCode code = status is HttpStatusCode c ? c : HttpStatusCode.OK;
            Message m;
            if (reply != null)
               m = Json(version, new JsonBody(reply), code);
            else if (!Wrapped(od, false))
               m = Json(version, result == null ? null : new JsonBody(result), code);
            else
               m = Json(version, new JsonBody(Values(parameters, result)), code);
            if (messages != null)
               ((HttpResponseMessageProperty)m.Properties[HttpResponseMessageProperty.Name]).Headers["GeneXus-Messages"] = (string)messages;
            return m;
         }

         List<KeyValuePair<string, object>> Values(object[] parameters, object result)
         {
            MessageDescription answer = od.Messages[1];
            List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>>();
            if (answer.Body.ReturnValue != null && answer.Body.ReturnValue.Type != typeof(void))
               values.Add(new KeyValuePair<string, object>(answer.Body.ReturnValue.Name, result));
            for (int i = 0; i < answer.Body.Parts.Count; i++)
               values.Add(new KeyValuePair<string, object>(answer.Body.Parts[i].Name, parameters[i]));
            return values;
         }
      }

      class Errors : IErrorHandler
      {
         public bool HandleError(Exception error)
         {
            return true;
         }

         public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
         {
            HttpStatusCode status = HttpStatusCode.InternalServerError;
            string text = error.Message;
            if (error is System.Web.HttpException h)
               status = (HttpStatusCode)h.GetHttpCode();
            Console.Error.WriteLine(error.InnerException ?? error);
            fault = Json(version, new JsonBody(text), status);
         }
      }
   }
}
