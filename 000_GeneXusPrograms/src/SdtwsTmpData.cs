using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Client of the outside SOAP service wsTmpData (009, 021): posts a delivery record to the
   /// location "wsTmpData" of the context (http(s)://host:port/base/wsTmpData) and takes back the
   /// record the service returns. The outcome is left in the context: 0 and an empty message, a
   /// positive code with the service's fault, -20007 when the host is unknown, another negative
   /// code when the service could not be reached.
   /// </summary>
   public class SdtwsTmpData
   {
      const string Ns = "BUC";
      readonly IGxContext context;

      public SdtwsTmpData( IGxContext context )
      {
         this.context = context;
      }

      public void execute( ref SdtSDTtmpData aP0_Sdttmpdata )
      {
         GxLocation location = SoapParm.getlocation(context, "wsTmpData");
         string body = "<?xml version=\"1.0\" encoding=\"utf-8\"?><SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\"><SOAP-ENV:Body>"
            + "<wsTmpData.Execute xmlns=\"" + Ns + "\">" + aP0_Sdttmpdata.ToXml(false, false, "Sdttmpdata", Ns) + "</wsTmpData.Execute></SOAP-ENV:Body></SOAP-ENV:Envelope>";
         string answer;
         try
         {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(location.Url("wsTmpData"));
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            request.Headers["SOAPAction"] = "wsTmpData.Execute";
            if ( location.Timeout > 0 )
               request.Timeout = location.Timeout * 1000;
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            using (Stream s = request.GetRequestStream())
               s.Write(bytes, 0, bytes.Length);
            answer = Read(request);
         }
         catch (WebException e) when (e.Response == null)
         {
            context.SetSoapErr(e.Status == WebExceptionStatus.NameResolutionFailure ? -20007 : -20001, e.Message);
            return;
         }
         catch (UriFormatException e)
         {
            context.SetSoapErr(-20007, e.Message);
            return;
         }
         XmlDocument doc = new XmlDocument();
         try
         {
            doc.LoadXml(answer);
         }
         catch (XmlException e)
         {
            context.SetSoapErr(1, e.Message);
            return;
         }
         XmlNode fault = doc.SelectSingleNode("//*[local-name()='Fault']/*[local-name()='faultstring']");
         XmlNode sdt = doc.SelectSingleNode("//*[local-name()='Sdttmpdata']");
         if ( fault != null || sdt == null )
         {
            context.SetSoapErr(1, fault != null ? fault.InnerText : "No record in the answer");
            return;
         }
         aP0_Sdttmpdata.FromXml(sdt.OuterXml, null, "Sdttmpdata", Ns);
         context.SetSoapErr(0, "");
      }

      // The answer's text, of a success as of a fault (which comes with HTTP status 500; SdtwsValrero too).
      internal static string Read(HttpWebRequest request)
      {
         try
         {
            using (WebResponse r = request.GetResponse())
            using (StreamReader sr = new StreamReader(r.GetResponseStream(), Encoding.UTF8))
               return sr.ReadToEnd();
         }
         catch (WebException e) when (e.Response != null)
         {
            using (e.Response)
            using (StreamReader sr = new StreamReader(e.Response.GetResponseStream(), Encoding.UTF8))
               return sr.ReadToEnd();
         }
      }
   }

}
