using GeneXus.Http;
using GeneXus.XML;
// Stand-in for the runtime library: the base of a SOAP web procedure (`name.aspx`, `?wsdl`). The host
// hands it the request like a page (GXHttpHandler); its webExecute reads the envelope with GXXMLReader
// and writes the answer with GXXMLWriter. Prefixes are resolved by the XML reader itself (each node
// carries its NamespaceURI), so the prefix calls only keep the reader's position.
namespace GeneXus.Procedure
{
   public abstract class GXWebProcedure : GXHttpHandler
   {
      protected void SetPrefixesFromReader(GXXMLReader reader)
      {
      }
      protected void SetNamedPrefixesFromReader(GXXMLReader reader)
      {
      }
      // The request ends with the procedure; nothing more to close.
      protected void ExitApp()
      {
      }
      // A submitted run is done at once, in the caller's process.
      protected void SubmitImpl()
      {
         initialize();
         ExecutePrivate();
      }
   }
}
