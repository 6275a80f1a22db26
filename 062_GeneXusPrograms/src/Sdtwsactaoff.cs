/*
 * Makes one SOAP call by hand, without a generated proxy. The envelope is built as a string,
 * POSTed with HttpWebRequest, and the answer is parsed with XmlDocument. Elements are found by
 * local name, so namespace prefixes in the reply do not matter. Every exit path records its
 * outcome through context.SetSoapErr. The two ref parameters change only on success.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Client of the outside SOAP service wsactaoff (062): posts an acta's folio and VIN to the
   /// location "wsactaoff" of the context (http(s)://host:port/base/wsactaoff) and takes back the
   /// folio and VIN the service returns. The outcome is left in the context: 0 and an empty message,
   /// a positive code with the service's fault, a negative code when it could not be reached.
   /// </summary>
   public class Sdtwsactaoff
   {
      const string Ns = "ActaEntrega";
      readonly IGxContext context;

      public Sdtwsactaoff( IGxContext context )
      {
         this.context = context;
      }

      public void execute( ref long aP0_Acta_folio ,
                           ref string aP1_Acta_tgt_fgnr )
      {
         GxLocation location = SoapParm.getlocation(context, "wsactaoff");
         // The folio is written as a plain integer. The VIN is XML-escaped, so characters such as
         // & or < cannot break the envelope, and a null VIN is sent as an empty element.
         string body = "<?xml version=\"1.0\" encoding=\"utf-8\"?><SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\"><SOAP-ENV:Body>"
            + "<wsactaoff.Execute xmlns=\"" + Ns + "\"><Acta_folio>" + aP0_Acta_folio + "</Acta_folio><Acta_tgt_fgnr>" + System.Security.SecurityElement.Escape(aP1_Acta_tgt_fgnr ?? "") + "</Acta_tgt_fgnr></wsactaoff.Execute></SOAP-ENV:Body></SOAP-ENV:Envelope>";
         string answer;
         try
         {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(location.Url("wsactaoff"));
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            request.Headers["SOAPAction"] = "ActaEntregaaction/WSACTAOFF.Execute";
            // The location's timeout is in seconds, so 30 becomes 30000 ms. A value of 0 or less
            // keeps the request's default.
            if ( location.Timeout > 0 )
               request.Timeout = location.Timeout * 1000;
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            using (Stream s = request.GetRequestStream())
               s.Write(bytes, 0, bytes.Length);
            using (WebResponse r = request.GetResponse())
            using (StreamReader sr = new StreamReader(r.GetResponseStream(), Encoding.UTF8))
               answer = sr.ReadToEnd();
         }
         catch (WebException e) when (e.Response != null)
         {
            using (StreamReader sr = new StreamReader(e.Response.GetResponseStream(), Encoding.UTF8))
               answer = sr.ReadToEnd();
            e.Response.Close();
         }
         catch (WebException e)
         {
            // With no response at all, a failed host lookup gives -20007 and any other network
            // failure gives -20001.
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
            // A reply that is not well-formed XML is reported with code 1.
            context.SetSoapErr(1, e.Message);
            return;
         }
         XmlNode fault = doc.SelectSingleNode("//*[local-name()='Fault']/*[local-name()='faultstring']");
         XmlNode folio = doc.SelectSingleNode("//*[local-name()='Acta_folio']");
         // A fault, or an answer with no Acta_folio, returns code 1 and leaves both ref values as
         // they were sent.
         if ( fault != null || folio == null )
         {
            context.SetSoapErr(1, fault != null ? fault.InnerText : "No folio in the answer");
            return;
         }
         // The folio text is parsed with "." as the decimal point, and the cast to long drops any
         // fraction.
         aP0_Acta_folio = (long)NumberUtil.Val(folio.InnerText, ".");
         XmlNode fgnr = doc.SelectSingleNode("//*[local-name()='Acta_tgt_fgnr']");
         // If the reply has no Acta_tgt_fgnr, the VIN that was sent is kept.
         if ( fgnr != null )
            aP1_Acta_tgt_fgnr = fgnr.InnerText;
         context.SetSoapErr(0, "");
      }
   }

}
