using System;
using System.Collections.Generic;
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
// already consumed") and its fault writer throws and ends the process, so wrapped operations read
// and write their JSON here, and an error answers its status with the message as a JSON string.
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

      protected override IDispatchMessageFormatter GetRequestDispatchFormatter(OperationDescription od, ServiceEndpoint endpoint)
      {
         return Wrapped(od, true) ? new Formatter(od) : base.GetRequestDispatchFormatter(od, endpoint);
      }

      protected override IDispatchMessageFormatter GetReplyDispatchFormatter(OperationDescription od, ServiceEndpoint endpoint)
      {
         return Wrapped(od, false) ? new Formatter(od) : base.GetReplyDispatchFormatter(od, endpoint);
      }

      protected override WebHttpDispatchOperationSelector GetOperationSelector(ServiceEndpoint endpoint)
      {
         return new Selector(endpoint);
      }

      // Global.asax hands rest/<name>[/more] to <name>.svc, but the message keeps the address asked
      // for: it is read here as <name>.svc[/more], the endpoint's own address.
      class Selector : WebHttpDispatchOperationSelector
      {
         readonly string address;
         public Selector(ServiceEndpoint endpoint) : base(endpoint)
         {
            address = endpoint.Address.Uri.GetLeftPart(UriPartial.Path).TrimEnd('/');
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
            return base.SelectOperation(ref message, out uriMatched);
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
         Message m = Message.CreateMessage(version, null, body);
         m.Properties.Add(WebBodyFormatMessageProperty.Name, new WebBodyFormatMessageProperty(WebContentFormat.Json));
         HttpResponseMessageProperty http = new HttpResponseMessageProperty { StatusCode = status };
         http.Headers[HttpResponseHeader.ContentType] = "application/json; charset=utf-8";
         m.Properties[HttpResponseMessageProperty.Name] = http;
         return m;
      }

      // The body {"name": value, ...}: each parameter by its name; the answer holds the ref/out
      // parameters and, when the operation returns one, <operation>Result.
      class Formatter : IDispatchMessageFormatter
      {
         readonly OperationDescription od;
         public Formatter(OperationDescription od) { this.od = od; }

         public void DeserializeRequest(Message message, object[] parameters)
         {
            XElement root = null;
            if (!message.IsEmpty)
               using (XmlDictionaryReader r = message.GetReaderAtBodyContents())
                  root = XElement.Load(r);
            for (int i = 0; i < od.Messages[0].Body.Parts.Count; i++)
            {
               MessagePartDescription p = od.Messages[0].Body.Parts[i];
               XElement e = root?.Element(p.Name);
               if (e != null)
                  parameters[i] = new DataContractJsonSerializer(p.Type, p.Name).ReadObject(e.CreateReader());
               else if (p.Type == typeof(string))
                  parameters[i] = "";
               else if (p.Type.IsValueType || p.Type.GetConstructor(Type.EmptyTypes) != null)
                  parameters[i] = Activator.CreateInstance(p.Type);
            }
         }

         public Message SerializeReply(MessageVersion version, object[] parameters, object result)
         {
            MessageDescription reply = od.Messages[1];
            List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>>();
            if (reply.Body.ReturnValue != null && reply.Body.ReturnValue.Type != typeof(void))
               values.Add(new KeyValuePair<string, object>(reply.Body.ReturnValue.Name, result));
            for (int i = 0; i < reply.Body.Parts.Count; i++)
               values.Add(new KeyValuePair<string, object>(reply.Body.Parts[i].Name, parameters[i]));
            return Json(version, new JsonBody(values));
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
