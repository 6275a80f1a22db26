/*
 * Reads the whole body into a node list when it is opened, so Read only steps an index; the
 * constructor's path, ReadExternalEntities and IgnoreComments are ignored here, as DTDs are always
 * refused and comments always skipped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using GeneXus.Http.Server;
// Stand-in for the runtime library: the XML reader of SOAP web procedures. Read moves to the next
// element (returns 1, or 0 at the end): a start tag has NodeType 1, an end tag 2. An element holding
// only text is one node (IsSimple 1, Value its text, no end tag); text between elements is skipped.
// A document that does not parse sets ErrCode and ErrDescription.
namespace GeneXus.XML
{
   public class GXXMLReader
   {
      class Node
      {
         public string Name, LocalName, NamespaceURI, Value = "", Raw = "";
         public short NodeType, IsSimple;
      }
      readonly List<Node> nodes = new List<Node>();
      int pos = -1;

      public GXXMLReader(string basePath)
      {
      }
      public short ReadExternalEntities { get; set; }
      public short IgnoreComments { get; set; }
      public int ErrCode { get; private set; }
      public string ErrDescription { get; private set; } = "";

      Node Current => pos >= 0 && pos < nodes.Count ? nodes[pos] : new Node { Name = "", LocalName = "", NamespaceURI = "" };
      public string Name => Current.Name;
      public string LocalName => Current.LocalName;
      public string NamespaceURI => Current.NamespaceURI;
      public string Value => Current.Value;
      public short NodeType => Current.NodeType;
      public short IsSimple => Current.IsSimple;

      public void OpenRequest(GxSoapRequest request)
      {
         OpenFromString(request.Body);
      }
      void OpenFromString(string xml)
      {
         nodes.Clear();
         pos = -1;
         ErrCode = 0;
         ErrDescription = "";
         try
         {
            XmlReaderSettings s = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, IgnoreComments = true, IgnoreWhitespace = true };
            using (XmlReader r = XmlReader.Create(new StringReader(xml ?? ""), s))
               Load(r);
         }
         catch (XmlException e)
         {
            nodes.Clear();
            ErrCode = 1;
            ErrDescription = e.Message;
         }
      }
      void Load(XmlReader r)
      {
         Stack<Node> open = new Stack<Node>();
         Stack<bool> hasChildren = new Stack<bool>();
         StringBuilder text = new StringBuilder();
         while (r.Read())
         {
            switch (r.NodeType)
            {
               case XmlNodeType.Element:
                  if (hasChildren.Count > 0)
                  {
                     hasChildren.Pop();
                     hasChildren.Push(true);
                  }
                  Node n = new Node { Name = r.Name, LocalName = r.LocalName, NamespaceURI = r.NamespaceURI, NodeType = 1, IsSimple = 1 };
                  nodes.Add(n);
                  text.Clear();
                  if (!r.IsEmptyElement)
                  {
                     open.Push(n);
                     hasChildren.Push(false);
                  }
                  break;
               case XmlNodeType.Text:
               case XmlNodeType.CDATA:
               case XmlNodeType.SignificantWhitespace:
                  text.Append(r.Value);
                  break;
               case XmlNodeType.EndElement:
                  Node start = open.Pop();
                  if (hasChildren.Pop())
                  {
                     start.IsSimple = 0;
                     nodes.Add(new Node { Name = r.Name, LocalName = r.LocalName, NamespaceURI = r.NamespaceURI, NodeType = 2 });
                  }
                  else
                     start.Value = text.ToString();
                  text.Clear();
                  break;
            }
         }
      }
      public short Read()
      {
         if (pos < nodes.Count)
            pos++;
         return (short)(pos < nodes.Count ? 1 : 0);
      }
      public string ReadRawXML()
      {
         // Rebuilds the current node from its name and text alone, so its attributes and child
         // elements are left out here.
         return "<" + Name + ">" + System.Security.SecurityElement.Escape(Value) + "</" + Name + ">";
      }
      public void Close()
      {
      }
   }
}
