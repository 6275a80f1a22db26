using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Client of the SOAP service wsValrero (pEnviaActaValreRo, namespace ActaEntrega, as 019's
   /// apenviaactavalrero.aspx?wsdl describes it; 026, 038): posts an acta's folio, VIN, the customer's
   /// mail, the user and the operation to the location "wsValrero" of the context
   /// (http(s)://host:port/base/apenviaactavalrero.aspx) and gives back the service's Gx_msg. The
   /// outcome is left in the context: 0 and an empty message, a positive code with the service's
   /// fault, -20007 when the host is unknown, another negative code when it could not be reached.
   /// </summary>
   public class SdtwsValrero
   {
      const string Ns = "ActaEntrega";
      readonly IGxContext context;

      public SdtwsValrero( IGxContext context )
      {
         this.context = context;
      }

      public string execute( long aP0_Acta_folio ,
                             string aP1_Acta_tgt_fgnr ,
                             string aP2_Musremail ,
                             string aP3_Usrcod ,
                             string aP4_Op )
      {
         GxLocation location = SoapParm.getlocation(context, "wsValrero");
         StringBuilder body = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?><SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\"><SOAP-ENV:Body>");
         using (XmlWriter w = XmlWriter.Create(body, new XmlWriterSettings { OmitXmlDeclaration = true, ConformanceLevel = ConformanceLevel.Fragment }))
         {
            w.WriteStartElement("pEnviaActaValreRo.Execute", Ns);
            w.WriteElementString("Acta_folio", Ns, aP0_Acta_folio.ToString());
            w.WriteElementString("Acta_tgt_fgnr", Ns, StringUtil.RTrim( aP1_Acta_tgt_fgnr));
            w.WriteElementString("Musremail", Ns, StringUtil.RTrim( aP2_Musremail));
            w.WriteElementString("Usrcod", Ns, StringUtil.RTrim( aP3_Usrcod));
            w.WriteElementString("Op", Ns, StringUtil.RTrim( aP4_Op));
            w.WriteEndElement();
         }
         body.Append("</SOAP-ENV:Body></SOAP-ENV:Envelope>");
         string answer;
         try
         {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(location.Url("apenviaactavalrero.aspx"));
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            request.Headers["SOAPAction"] = "ActaEntregaaction/APENVIAACTAVALRERO.Execute";
            if ( location.Timeout > 0 )
               request.Timeout = location.Timeout * 1000;
            byte[] bytes = Encoding.UTF8.GetBytes(body.ToString());
            using (Stream s = request.GetRequestStream())
               s.Write(bytes, 0, bytes.Length);
            answer = SdtwsTmpData.Read(request);
         }
         catch (WebException e) when (e.Response == null)
         {
            context.SetSoapErr(e.Status == WebExceptionStatus.NameResolutionFailure ? -20007 : -20001, e.Message);
            return "";
         }
         catch (UriFormatException e)
         {
            context.SetSoapErr(-20007, e.Message);
            return "";
         }
         XmlDocument doc = new XmlDocument();
         try
         {
            doc.LoadXml(answer);
         }
         catch (XmlException e)
         {
            context.SetSoapErr(1, e.Message);
            return "";
         }
         XmlNode fault = doc.SelectSingleNode("//*[local-name()='Fault']/*[local-name()='faultstring']");
         XmlNode msg = doc.SelectSingleNode("//*[local-name()='Gx_msg']");
         if ( fault != null || msg == null )
         {
            context.SetSoapErr(1, fault != null ? fault.InnerText : "No Gx_msg in the answer");
            return "";
         }
         context.SetSoapErr(0, "");
         return msg.InnerText;
      }
   }

}
