/*
 * Builds the document in memory and writes it to the response only at Close, which also ends any
 * element left open; the constructor's path and WriteStartDocument's standalone flag are ignored
 * here.
 */
using System.Security;
using System.Text;
using GeneXus.Http.Server;
// Stand-in for the runtime library: the XML writer of SOAP web procedures. WriteStartElement opens an
// element and WriteElement writes a whole one; attributes written next go to the element just begun.
// Close sends the document to the response it was opened on.
namespace GeneXus.XML
{
   public class GXXMLWriter
   {
      readonly StringBuilder xml = new StringBuilder();
      readonly System.Collections.Generic.Stack<string> open = new System.Collections.Generic.Stack<string>();
      GxHttpResponse response;
      string pendingName;
      string pendingValue;
      bool pendingWhole;

      public GXXMLWriter(string basePath)
      {
      }
      public void OpenResponse(GxHttpResponse response)
      {
         this.response = response;
         xml.Clear();
         open.Clear();
         pendingName = null;
      }
      public void WriteStartDocument(string encoding, short standalone)
      {
         xml.Append("<?xml version=\"1.0\" encoding=\"" + encoding + "\"?>");
      }
      public void WriteStartElement(string name)
      {
         FinishTag();
         xml.Append('<').Append(name);
         pendingName = name;
         pendingWhole = false;
         open.Push(name);
      }
      public void WriteElement(string name, string value)
      {
         FinishTag();
         xml.Append('<').Append(name);
         pendingName = name;
         pendingValue = value ?? "";
         pendingWhole = true;
      }
      public void WriteAttribute(string name, string value)
      {
         xml.Append(' ').Append(name).Append("=\"").Append(SecurityElement.Escape(value ?? "")).Append('"');
      }
      public void WriteEndElement()
      {
         FinishTag();
         xml.Append("</").Append(open.Pop()).Append('>');
      }
      void FinishTag()
      {
         if (pendingName == null)
            return;
         if (!pendingWhole)
            xml.Append('>');
         else if (pendingValue.Length == 0)
            xml.Append("/>");
         else
            xml.Append('>').Append(SecurityElement.Escape(pendingValue)).Append("</").Append(pendingName).Append('>');
         pendingName = null;
      }
      public void Close()
      {
         FinishTag();
         while (open.Count > 0)
            WriteEndElement();
         response?.Write(xml.ToString());
      }
   }
}
