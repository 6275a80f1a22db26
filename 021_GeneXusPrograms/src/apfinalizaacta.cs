/*
 * Serves one SOAP operation, Execute, that completes an ActaEntrega record identified by
 * Acta_TGT_FGNR. It checks that the record has no folio yet, fills derived columns, builds the
 * PDF, coupon and image files, and mails the customer, the agent and the brand contacts.
 * webExecute returns the WSDL for GET ?wsdl; otherwise it parses the envelope into AV8acta_folio
 * and AV17Acta_TGT_FGNR, runs ExecutePrivate only when parsing raised no SOAP error, and writes a
 * response. The execute overloads run the same ExecutePrivate in-process. Values reach the called
 * mail and PDF procedures through the web session, and every query uses buffers that initialize
 * creates.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// Implements IRequiresSessionState, so the handler gets read/write access to the ASP.NET
   /// session. ExecutePrivate relies on that access because nearly every value it hands to the PDF
   /// and mail procedures goes through AV16WebSession rather than through arguments.
   /// </summary>
   public class apfinalizaacta : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Handles the HTTP request in four phases: the WSDL or GET check, envelope parsing into the
      /// two parameter fields, ranking of errors into currSoapErr, and finally ExecutePrivate plus
      /// the response envelope. The response is written for every request except the WSDL GET,
      /// which returns before reaching it.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("MACOCSS", false);
         // initialize must run first. It creates the SOAP reader, writer, request and response
         // objects used below, and it binds the cursor buffers that ExecutePrivate reads.
         initialize();
         // Ajax requests keep their own content type. Every other call, the WSDL GET included, is
         // answered as UTF-8 XML.
         if ( ! context.isAjaxRequest( ) )
         {
            GXSoapHTTPResponse.AppendHeader("Content-type", "text/xml;charset=utf-8");
         }
         // Only GET gets special handling. A query string equal to "wsdl" (compared in lower case,
         // so "WSDL" also matches) produces the WSDL and returns. Any other GET sets error -20000
         // and skips parsing. POST and all other methods go straight to envelope parsing.
         if ( StringUtil.StrCmp(StringUtil.Lower( GXSoapHTTPRequest.Method), "get") == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( GXSoapHTTPRequest.QueryString), "wsdl") == 0 )
            {
               GXSoapXMLWriter.OpenResponse(GXSoapHTTPResponse);
               GXSoapXMLWriter.WriteStartDocument("utf-8", 0);
               // The WSDL declares the document/literal style. The request element
               // pFinalizaActa.Execute and the response element pFinalizaActa.ExecuteResponse each
               // carry exactly one Acta_folio (xsd:long) and one Acta_tgt_fgnr (xsd:string) in
               // namespace ActaEntrega. This matches what the parser below accepts and what the
               // response writer emits.
               GXSoapXMLWriter.WriteStartElement("definitions");
               GXSoapXMLWriter.WriteAttribute("name", "pFinalizaActa");
               GXSoapXMLWriter.WriteAttribute("targetNamespace", "ActaEntrega");
               GXSoapXMLWriter.WriteAttribute("xmlns:wsdlns", "ActaEntrega");
               GXSoapXMLWriter.WriteAttribute("xmlns:soap", "http://schemas.xmlsoap.org/wsdl/soap/");
               GXSoapXMLWriter.WriteAttribute("xmlns:xsd", "http://www.w3.org/2001/XMLSchema");
               GXSoapXMLWriter.WriteAttribute("xmlns", "http://schemas.xmlsoap.org/wsdl/");
               GXSoapXMLWriter.WriteAttribute("xmlns:tns", "ActaEntrega");
               GXSoapXMLWriter.WriteStartElement("types");
               GXSoapXMLWriter.WriteStartElement("schema");
               GXSoapXMLWriter.WriteAttribute("targetNamespace", "ActaEntrega");
               GXSoapXMLWriter.WriteAttribute("xmlns", "http://www.w3.org/2001/XMLSchema");
               GXSoapXMLWriter.WriteAttribute("xmlns:SOAP-ENC", "http://schemas.xmlsoap.org/soap/encoding/");
               GXSoapXMLWriter.WriteAttribute("elementFormDefault", "qualified");
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "pFinalizaActa.Execute");
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteStartElement("sequence");
               // WriteElement writes an empty element, and the WriteAttribute calls that follow
               // attach to it. Each parameter therefore becomes one self-closing element
               // declaration with minOccurs and maxOccurs of 1.
               GXSoapXMLWriter.WriteElement("element", "");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "1");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "1");
               GXSoapXMLWriter.WriteAttribute("name", "Acta_folio");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:long");
               GXSoapXMLWriter.WriteElement("element", "");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "1");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "1");
               GXSoapXMLWriter.WriteAttribute("name", "Acta_tgt_fgnr");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               // These three end calls close sequence, complexType and element for the request
               // type. The response type below repeats the same shape.
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("element");
               GXSoapXMLWriter.WriteAttribute("name", "pFinalizaActa.ExecuteResponse");
               GXSoapXMLWriter.WriteStartElement("complexType");
               GXSoapXMLWriter.WriteStartElement("sequence");
               GXSoapXMLWriter.WriteElement("element", "");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "1");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "1");
               GXSoapXMLWriter.WriteAttribute("name", "Acta_folio");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:long");
               GXSoapXMLWriter.WriteElement("element", "");
               GXSoapXMLWriter.WriteAttribute("minOccurs", "1");
               GXSoapXMLWriter.WriteAttribute("maxOccurs", "1");
               GXSoapXMLWriter.WriteAttribute("name", "Acta_tgt_fgnr");
               GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               // The two extra end calls close schema and then types, so the message elements that
               // follow sit directly under definitions.
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               // The input and output messages each have a single part named parameters that
               // points at the matching schema element. This is the wrapped document/literal shape
               // that the parser expects: one operation element directly inside Body.
               GXSoapXMLWriter.WriteStartElement("message");
               GXSoapXMLWriter.WriteAttribute("name", "pFinalizaActa.ExecuteSoapIn");
               GXSoapXMLWriter.WriteElement("part", "");
               GXSoapXMLWriter.WriteAttribute("name", "parameters");
               GXSoapXMLWriter.WriteAttribute("element", "tns:pFinalizaActa.Execute");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("message");
               GXSoapXMLWriter.WriteAttribute("name", "pFinalizaActa.ExecuteSoapOut");
               GXSoapXMLWriter.WriteElement("part", "");
               GXSoapXMLWriter.WriteAttribute("name", "parameters");
               GXSoapXMLWriter.WriteAttribute("element", "tns:pFinalizaActa.ExecuteResponse");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("portType");
               GXSoapXMLWriter.WriteAttribute("name", "pFinalizaActaSoapPort");
               GXSoapXMLWriter.WriteStartElement("operation");
               GXSoapXMLWriter.WriteAttribute("name", "Execute");
               GXSoapXMLWriter.WriteElement("input", "");
               GXSoapXMLWriter.WriteAttribute("message", "wsdlns:pFinalizaActa.ExecuteSoapIn");
               GXSoapXMLWriter.WriteElement("output", "");
               GXSoapXMLWriter.WriteAttribute("message", "wsdlns:pFinalizaActa.ExecuteSoapOut");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("binding");
               GXSoapXMLWriter.WriteAttribute("name", "pFinalizaActaSoapBinding");
               GXSoapXMLWriter.WriteAttribute("type", "wsdlns:pFinalizaActaSoapPort");
               GXSoapXMLWriter.WriteElement("soap:binding", "");
               GXSoapXMLWriter.WriteAttribute("style", "document");
               GXSoapXMLWriter.WriteAttribute("transport", "http://schemas.xmlsoap.org/soap/http");
               GXSoapXMLWriter.WriteStartElement("operation");
               GXSoapXMLWriter.WriteAttribute("name", "Execute");
               GXSoapXMLWriter.WriteElement("soap:operation", "");
               // The soapAction is only advertised. The parser below picks the operation from the
               // first element inside Body and never reads a SOAPAction header.
               GXSoapXMLWriter.WriteAttribute("soapAction", "ActaEntregaaction/APFINALIZAACTA.Execute");
               GXSoapXMLWriter.WriteStartElement("input");
               GXSoapXMLWriter.WriteElement("soap:body", "");
               GXSoapXMLWriter.WriteAttribute("use", "literal");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("output");
               GXSoapXMLWriter.WriteElement("soap:body", "");
               GXSoapXMLWriter.WriteAttribute("use", "literal");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteStartElement("service");
               GXSoapXMLWriter.WriteAttribute("name", "pFinalizaActa");
               GXSoapXMLWriter.WriteStartElement("port");
               GXSoapXMLWriter.WriteAttribute("name", "pFinalizaActaSoapPort");
               GXSoapXMLWriter.WriteAttribute("binding", "wsdlns:pFinalizaActaSoapBinding");
               GXSoapXMLWriter.WriteElement("soap:address", "");
               // The location is built from the current server. Port 8080 adds ":8080" after the
               // server name, while port 0, 80 or 443 adds no port at all. Str(8080, 6, 0) pads
               // the number to "  8080" and LTrim removes the padding. The scheme is written as
               // https whatever scheme the request came in on.
               GXSoapXMLWriter.WriteAttribute("location", "https://"+context.GetServerName( )+((context.GetServerPort( )>0)&&(context.GetServerPort( )!=80)&&(context.GetServerPort( )!=443) ? ":"+StringUtil.LTrim( StringUtil.Str( (decimal)(context.GetServerPort( )), 6, 0)) : "")+context.GetScriptPath( )+"apfinalizaacta.aspx");
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.WriteEndElement();
               GXSoapXMLWriter.Close();
               // Returning here skips the envelope writer, the connection closing and the cleanup
               // call at the end of the method, so the WSDL response consists only of the
               // definitions document.
               return  ;
            }
            else
            {
               // -20000 marks a GET without ?wsdl. The message repeats the same host and port rule
               // as the WSDL location. Because currSoapErr is now nonzero, parsing is skipped and
               // the response becomes a Fault carrying this code.
               currSoapErr = (short)(-20000);
               currSoapErrmsg = "No SOAP request found. Call " + "https://" + context.GetServerName( ) + ((context.GetServerPort( )>0)&&(context.GetServerPort( )!=80)&&(context.GetServerPort( )!=443) ? ":"+StringUtil.LTrim( StringUtil.Str( (decimal)(context.GetServerPort( )), 6, 0)) : "") + context.GetScriptPath( ) + "apfinalizaacta.aspx" + "?wsdl to get the WSDL.";
            }
         }
         if ( currSoapErr == 0 )
         {
            GXSoapXMLReader.OpenRequest(GXSoapHTTPRequest);
            // External entities are not read and comments are ignored while the request is parsed,
            // so only element and text nodes reach the loops below.
            GXSoapXMLReader.ReadExternalEntities = 0;
            GXSoapXMLReader.IgnoreComments = 1;
            // The scan walks nodes until it reaches one whose name contains "Body". Names are
            // matched as substrings, so prefixed tags such as SOAP-ENV:Envelope and SOAP-ENV:Body
            // match. Prefixes declared on Envelope and Body are recorded so that namespace URIs
            // resolve when parameters are checked.
            GXSoapError = GXSoapXMLReader.Read();
            while ( GXSoapError > 0 )
            {
               if ( StringUtil.StringSearch( GXSoapXMLReader.Name, "Envelope", 1) > 0 )
               {
                  this.SetPrefixesFromReader( GXSoapXMLReader);
               }
               if ( StringUtil.StringSearch( GXSoapXMLReader.Name, "Body", 1) > 0 )
               {
                  this.SetPrefixesFromReader( GXSoapXMLReader);
                  break;
               }
               GXSoapError = GXSoapXMLReader.Read();
            }
            // A positive status here means Body was found. The very next node must be the
            // operation element; currMethod keeps its name for the check below and for the
            // response writer.
            if ( GXSoapError > 0 )
            {
               GXSoapError = GXSoapXMLReader.Read();
               if ( GXSoapError > 0 )
               {
                  this.SetPrefixesFromReader( GXSoapXMLReader);
                  currMethod = GXSoapXMLReader.Name;
                  // Appending "&" turns the substring search into an ends-with test. For example,
                  // "pFinalizaActa.Execute&" contains "Execute&", but
                  // "pFinalizaActa.ExecuteResponse&" does not. A name that does not end in Execute
                  // sets error -20002.
                  if ( ( StringUtil.StringSearch( currMethod+"&", "Execute&", 1) > 0 ) || ( currSoapErr != 0 ) )
                  {
                     if ( currSoapErr == 0 )
                     {
                        formatError = false;
                        sTagName = GXSoapXMLReader.Name;
                        // A simple (empty) operation element carries no parameters. Both fields
                        // then keep their previous values, and the key stays as initialize left it
                        // unless execute set it.
                        if ( GXSoapXMLReader.IsSimple == 0 )
                        {
                           GXSoapError = GXSoapXMLReader.Read();
                           nOutParmCount = 0;
                           // Reads child nodes until the closing tag of the operation element
                           // (same name, not a start node) or until the reader stops returning
                           // positive. Each pass consumes at least one node, so the loop always
                           // advances.
                           while ( ( ( StringUtil.StrCmp(GXSoapXMLReader.Name, sTagName) != 0 ) || ( GXSoapXMLReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
                           {
                              readOk = 0;
                              readElement = false;
                              this.SetNamedPrefixesFromReader( GXSoapXMLReader);
                              // A value is accepted only when the local name matches, the node is
                              // not a closing tag and the namespace is exactly ActaEntrega. The
                              // same name in another namespace is skipped like any unknown
                              // element. The text is parsed with "." as the decimal separator
                              // before being converted to long.
                              if ( StringUtil.StrCmp2( GXSoapXMLReader.LocalName, "Acta_folio") && ( GXSoapXMLReader.NodeType != 2 ) && ( StringUtil.StrCmp(GXSoapXMLReader.NamespaceURI, "ActaEntrega") == 0 ) )
                              {
                                 AV8acta_folio = (long)(Math.Round(NumberUtil.Val( GXSoapXMLReader.Value, "."), 18, MidpointRounding.ToEven));
                                 readElement = true;
                                 if ( GXSoapError > 0 )
                                 {
                                    readOk = 1;
                                 }
                                 GXSoapError = GXSoapXMLReader.Read();
                              }
                              // The key is taken as sent, with no trimming. ExecutePrivate later
                              // trims it where it builds file names and tests it for blankness.
                              if ( StringUtil.StrCmp2( GXSoapXMLReader.LocalName, "Acta_tgt_fgnr") && ( GXSoapXMLReader.NodeType != 2 ) && ( StringUtil.StrCmp(GXSoapXMLReader.NamespaceURI, "ActaEntrega") == 0 ) )
                              {
                                 AV17Acta_TGT_FGNR = GXSoapXMLReader.Value;
                                 readElement = true;
                                 if ( GXSoapError > 0 )
                                 {
                                    readOk = 1;
                                 }
                                 GXSoapError = GXSoapXMLReader.Read();
                              }
                              // Any node that is neither parameter is skipped and still counts as
                              // read. Unknown elements, whitespace and closing tags therefore
                              // never fail the request.
                              if ( ! readElement )
                              {
                                 readOk = 1;
                                 GXSoapError = GXSoapXMLReader.Read();
                              }
                              // nOutParmCount counts the nodes visited. Example: if reading fails
                              // on the third node, GXSoapError becomes -3 and the ranking below
                              // turns it into currSoapErr 3, with the accumulated message and the
                              // raw XML as fault text.
                              nOutParmCount = (short)(nOutParmCount+1);
                              if ( ( readOk == 0 ) || formatError )
                              {
                                 context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
                                 context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + GXSoapXMLReader.ReadRawXML();
                                 GXSoapError = (short)(nOutParmCount*-1);
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     currSoapErr = (short)(-20002);
                     currSoapErrmsg = "Wrong method called. Expected method: " + "Execute";
                  }
               }
            }
            // The reader is closed before the status is ranked; only the stored GXSoapError and
            // the reader's ErrCode are used afterwards.
            GXSoapXMLReader.Close();
         }
         // Errors are ranked in this order. A negative GXSoapError from the parameter loop wins
         // and is negated into a positive code. Next comes a reader ErrCode, negated into a
         // negative code. Last, a status of 0 means the input ended before Body or before the
         // operation element and gives -20001.
         if ( currSoapErr == 0 )
         {
            if ( GXSoapError < 0 )
            {
               currSoapErr = (short)(GXSoapError*-1);
               currSoapErrmsg = context.sSOAPErrMsg;
            }
            else
            {
               if ( GXSoapXMLReader.ErrCode > 0 )
               {
                  currSoapErr = (short)(GXSoapXMLReader.ErrCode*-1);
                  currSoapErrmsg = GXSoapXMLReader.ErrDescription;
               }
               else
               {
                  if ( GXSoapError == 0 )
                  {
                     currSoapErr = (short)(-20001);
                     currSoapErrmsg = "Malformed SOAP message.";
                  }
                  else
                  {
                     currSoapErr = 0;
                     currSoapErrmsg = "No error.";
                  }
               }
            }
         }
         // ExecutePrivate runs only after a clean parse. On any SOAP error the record and the
         // session are left untouched, and the response carries a Fault.
         if ( currSoapErr == 0 )
         {
            ExecutePrivate();
         }
         // Database work is finished at this point, so connections are closed before the envelope
         // is serialized.
         context.CloseConnections();
         sIncludeState = true;
         GXSoapXMLWriter.OpenResponse(GXSoapHTTPResponse);
         GXSoapXMLWriter.WriteStartDocument("utf-8", 0);
         GXSoapXMLWriter.WriteStartElement("SOAP-ENV:Envelope");
         GXSoapXMLWriter.WriteAttribute("xmlns:SOAP-ENV", "http://schemas.xmlsoap.org/soap/envelope/");
         GXSoapXMLWriter.WriteAttribute("xmlns:xsd", "http://www.w3.org/2001/XMLSchema");
         GXSoapXMLWriter.WriteAttribute("xmlns:SOAP-ENC", "http://schemas.xmlsoap.org/soap/encoding/");
         GXSoapXMLWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
         // In the paths above, a method name that does not end in Execute always comes with a
         // nonzero currSoapErr. The Body is therefore written for every request that reaches here,
         // holding either the two outputs or a Fault.
         if ( ( StringUtil.StringSearch( currMethod+"&", "Execute&", 1) > 0 ) || ( currSoapErr != 0 ) )
         {
            GXSoapXMLWriter.WriteStartElement("SOAP-ENV:Body");
            GXSoapXMLWriter.WriteStartElement("pFinalizaActa.ExecuteResponse");
            GXSoapXMLWriter.WriteAttribute("xmlns", "ActaEntrega");
            if ( currSoapErr == 0 )
            {
               // The outputs are the fields as ExecutePrivate left them. On an early exit they
               // hold the values reached at that point: for an existing folio, the folio found by
               // the first query; for a blank key, the folio sent in the request. Example: folio
               // 1234 is written as "1234", because Str pads it to width 10 and Trim removes the
               // padding.
               GXSoapXMLWriter.WriteElement("Acta_folio", StringUtil.Trim( StringUtil.Str( (decimal)(AV8acta_folio), 10, 0)));
               GXSoapXMLWriter.WriteAttribute("xmlns", "ActaEntrega");
               GXSoapXMLWriter.WriteElement("Acta_tgt_fgnr", AV17Acta_TGT_FGNR);
               GXSoapXMLWriter.WriteAttribute("xmlns", "ActaEntrega");
            }
            else
            {
               // The fault code is always SOAP-ENV:Client. The numeric code goes into detail as
               // text; for example, -20002 is written as "-20002".
               GXSoapXMLWriter.WriteStartElement("SOAP-ENV:Fault");
               GXSoapXMLWriter.WriteElement("faultcode", "SOAP-ENV:Client");
               GXSoapXMLWriter.WriteElement("faultstring", currSoapErrmsg);
               GXSoapXMLWriter.WriteElement("detail", StringUtil.Trim( StringUtil.Str( (decimal)(currSoapErr), 10, 0)));
               GXSoapXMLWriter.WriteEndElement();
            }
            GXSoapXMLWriter.WriteEndElement();
            GXSoapXMLWriter.WriteEndElement();
         }
         GXSoapXMLWriter.WriteEndElement();
         GXSoapXMLWriter.Close();
         // cleanup closes the cursors, then closes connections when this instance owns its
         // context, then calls ExitApp.
         cleanup();
      }

      /// <summary>
      /// Used for a standalone web request. It creates its own context and loads the three data
      /// stores. Setting IsMain makes cleanup close the connections this instance opened.
      /// </summary>
      public apfinalizaacta( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Used when another program shares its context. IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public apfinalizaacta( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// In-process entry point. It copies both ref arguments into the fields, calls initialize,
      /// runs ExecutePrivate and copies the fields back. When the key is non-blank, the incoming
      /// folio has no effect, because ExecutePrivate resets it to 0 before the lookup; the caller
      /// receives the folio the run reached.
      /// </summary>
      public void execute( ref long aP0_acta_folio ,
                           ref String aP1_Acta_TGT_FGNR )
      {
         this.AV8acta_folio = aP0_acta_folio;
         this.AV17Acta_TGT_FGNR = aP1_Acta_TGT_FGNR;
         initialize();
         ExecutePrivate();
         aP0_acta_folio=this.AV8acta_folio;
         aP1_Acta_TGT_FGNR=this.AV17Acta_TGT_FGNR;
      }

      /// <summary>
      /// Passes the field aP1_Acta_TGT_FGNR as the key argument to execute. It returns
      /// AV17Acta_TGT_FGNR as it stands after the run, and the folio ref receives the run's folio.
      /// </summary>
      public String executeUdp( ref long aP0_acta_folio )
      {
         execute(ref aP0_acta_folio, ref aP1_Acta_TGT_FGNR);
         return AV17Acta_TGT_FGNR ;
      }

      /// <summary>
      /// Copies the arguments the same way as execute, but the work is started through SubmitImpl
      /// instead of calling ExecutePrivate directly. initialize is not called in this method.
      /// </summary>
      public void executeSubmit( ref long aP0_acta_folio ,
                                 ref String aP1_Acta_TGT_FGNR )
      {
         this.AV8acta_folio = aP0_acta_folio;
         this.AV17Acta_TGT_FGNR = aP1_Acta_TGT_FGNR;
         SubmitImpl();
         aP0_acta_folio=this.AV8acta_folio;
         aP1_Acta_TGT_FGNR=this.AV17Acta_TGT_FGNR;
      }

      /// <summary>
      /// Runs the whole completion in a fixed order: guard checks, reading and updating the record,
      /// warranty attachments and coupon, the optional maintenance download, the user, seller and
      /// agent data, the delivery PDF and photos, the customer mail, then the agent and brand
      /// mails, and finally removal of session keys. Each early return calls cleanup before
      /// leaving.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV85year = 2024;
         // A blank key ends the run at once. Nothing is read or written, and the folio sent in by
         // the caller stays as it was.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17Acta_TGT_FGNR)) )
         {
            this.cleanup();
            return  ;
         }
         // The folio is reset here, so the result depends only on the database: "no row" leaves it
         // 0.
         AV68prefijo = "";
         AV8acta_folio = 0;
         // Statement 0 runs with the key. The break limits the body to the first row, which copies
         // that row's folio. A nonzero folio means the record is already numbered, and the run
         // stops after reporting it.
         pr_default.execute(0, new Object[] {AV17Acta_TGT_FGNR});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A374Acta_Folio = P00192_A374Acta_Folio[0];
            n374Acta_Folio = P00192_n374Acta_Folio[0];
            A18Acta_TGT_FGNR = P00192_A18Acta_TGT_FGNR[0];
            AV8acta_folio = A374Acta_Folio;
            break;
         }
         pr_default.close(0);
         if ( ! (0==AV8acta_folio) )
         {
            // Example: folio 1234 produces the message "Existe Folio Acta [1234]", since Str pads
            // the number to 10 characters and Trim removes the padding. The event is raised with
            // the key read from the row.
            Gx_msg = "Existe Folio Acta [" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8acta_folio), 10, 0)) + "]";
            new pcreaevento(context ).execute(  A18Acta_TGT_FGNR,  "App",  Gx_msg) ;
            this.cleanup();
            return  ;
         }
         // AV89GXLvl20 records whether statement 1 returned a row. It stays 0 when the loop body
         // never runs, and that selects the "Correo ya Enviado Antes" exit below.
         AV89GXLvl20 = 0;
         // Statement 1 reads the record's columns for the key. Only the first row is handled,
         // because the body ends with a break after its update.
         pr_default.execute(1, new Object[] {AV17Acta_TGT_FGNR});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A383Acta_Combustible = P00193_A383Acta_Combustible[0];
            n383Acta_Combustible = P00193_n383Acta_Combustible[0];
            A18Acta_TGT_FGNR = P00193_A18Acta_TGT_FGNR[0];
            A344Acta_TGT_FABFAB = P00193_A344Acta_TGT_FABFAB[0];
            n344Acta_TGT_FABFAB = P00193_n344Acta_TGT_FABFAB[0];
            A377Acta_Usuario = P00193_A377Acta_Usuario[0];
            n377Acta_Usuario = P00193_n377Acta_Usuario[0];
            A5tbCountry = P00193_A5tbCountry[0];
            n5tbCountry = P00193_n5tbCountry[0];
            A402Acta_RC13_Vendedor = P00193_A402Acta_RC13_Vendedor[0];
            n402Acta_RC13_Vendedor = P00193_n402Acta_RC13_Vendedor[0];
            A400Acta_RC13_Tratamiento = P00193_A400Acta_RC13_Tratamiento[0];
            n400Acta_RC13_Tratamiento = P00193_n400Acta_RC13_Tratamiento[0];
            A405Acta_RC13_Correo = P00193_A405Acta_RC13_Correo[0];
            n405Acta_RC13_Correo = P00193_n405Acta_RC13_Correo[0];
            A395Acta_RC13_Apellidos = P00193_A395Acta_RC13_Apellidos[0];
            n395Acta_RC13_Apellidos = P00193_n395Acta_RC13_Apellidos[0];
            A394Acta_RC13_Nombres = P00193_A394Acta_RC13_Nombres[0];
            n394Acta_RC13_Nombres = P00193_n394Acta_RC13_Nombres[0];
            A398Acta_RC13_ComunaId = P00193_A398Acta_RC13_ComunaId[0];
            n398Acta_RC13_ComunaId = P00193_n398Acta_RC13_ComunaId[0];
            A346Acta_TGT_MODELL = P00193_A346Acta_TGT_MODELL[0];
            n346Acta_TGT_MODELL = P00193_n346Acta_TGT_MODELL[0];
            A345Acta_TGT_FZGKOMM = P00193_A345Acta_TGT_FZGKOMM[0];
            n345Acta_TGT_FZGKOMM = P00193_n345Acta_TGT_FZGKOMM[0];
            A348Acta_TGT_MJGI = P00193_A348Acta_TGT_MJGI[0];
            n348Acta_TGT_MJGI = P00193_n348Acta_TGT_MJGI[0];
            A357Acta_CEDT_HDL = P00193_A357Acta_CEDT_HDL[0];
            n357Acta_CEDT_HDL = P00193_n357Acta_CEDT_HDL[0];
            A353Acta_TGT_HDL = P00193_A353Acta_TGT_HDL[0];
            n353Acta_TGT_HDL = P00193_n353Acta_TGT_HDL[0];
            A384Acta_PlacaPatente = P00193_A384Acta_PlacaPatente[0];
            n384Acta_PlacaPatente = P00193_n384Acta_PlacaPatente[0];
            A655Acta_RC13_ComunaCarlos = P00193_A655Acta_RC13_ComunaCarlos[0];
            n655Acta_RC13_ComunaCarlos = P00193_n655Acta_RC13_ComunaCarlos[0];
            A399Acta_RC13_ComunaNombre = P00193_A399Acta_RC13_ComunaNombre[0];
            n399Acta_RC13_ComunaNombre = P00193_n399Acta_RC13_ComunaNombre[0];
            A397Acta_RC13_Ciudad = P00193_A397Acta_RC13_Ciudad[0];
            n397Acta_RC13_Ciudad = P00193_n397Acta_RC13_Ciudad[0];
            A374Acta_Folio = P00193_A374Acta_Folio[0];
            n374Acta_Folio = P00193_n374Acta_Folio[0];
            A680Acta_GarantiaExtendida = P00193_A680Acta_GarantiaExtendida[0];
            n680Acta_GarantiaExtendida = P00193_n680Acta_GarantiaExtendida[0];
            A887Acta_Mantencion = P00193_A887Acta_Mantencion[0];
            n887Acta_Mantencion = P00193_n887Acta_Mantencion[0];
            A911Acta_Pintura = P00193_A911Acta_Pintura[0];
            n911Acta_Pintura = P00193_n911Acta_Pintura[0];
            A717Acta_ServerFecha = P00193_A717Acta_ServerFecha[0];
            n717Acta_ServerFecha = P00193_n717Acta_ServerFecha[0];
            A718Acta_ServerHora = P00193_A718Acta_ServerHora[0];
            n718Acta_ServerHora = P00193_n718Acta_ServerHora[0];
            A360Acta_R13_IdCliente = P00193_A360Acta_R13_IdCliente[0];
            n360Acta_R13_IdCliente = P00193_n360Acta_R13_IdCliente[0];
            A392Acta_RC13_IdCliente = P00193_A392Acta_RC13_IdCliente[0];
            n392Acta_RC13_IdCliente = P00193_n392Acta_RC13_IdCliente[0];
            OV35tbCountry = AV35tbCountry;
            AV89GXLvl20 = 1;
            // The row values are copied into AV variables because the later queries, the HDL
            // fallback and the session keys read them after this cursor has been closed.
            AV14Acta_tgt_faBFAB = A344Acta_TGT_FABFAB;
            AV15Acta_Usuario = A377Acta_Usuario;
            AV35tbCountry = A5tbCountry;
            AV13Acta_RC13_Vendedor = A402Acta_RC13_Vendedor;
            AV46Acta_RC13_Tratamiento = A400Acta_RC13_Tratamiento;
            AV11Acta_RC13_Correo = A405Acta_RC13_Correo;
            AV10Acta_RC13_Apellidos = A395Acta_RC13_Apellidos;
            AV12Acta_RC13_Nombres = A394Acta_RC13_Nombres;
            AV48Acta_RC13_ComunaId = A398Acta_RC13_ComunaId;
            AV56Acta_TGT_MODELL = A346Acta_TGT_MODELL;
            AV60acta_TGT_FZGKOMM = A345Acta_TGT_FZGKOMM;
            AV62Acta_TGT_MJGI = A348Acta_TGT_MJGI;
            // HDL takes the CEDT column and falls back to the TGT column only when the first is 0.
            // For example, 0 and 57 give 57, while 12 and 57 give 12. The result feeds the
            // maintenance URL and pwsaak.
            AV61Acta_TGT_HDL = A357Acta_CEDT_HDL;
            if ( (0==AV61Acta_TGT_HDL) )
            {
               AV61Acta_TGT_HDL = A353Acta_TGT_HDL;
            }
            AV59Acta_PlacaPatente = A384Acta_PlacaPatente;
            // S111 depends on AV35tbCountry and AV48Acta_RC13_ComunaId, both set just above, so it
            // must stay after those assignments. Its three outputs are written into the commune
            // columns below.
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(1);
               this.cleanup();
               return  ;
            }
            // The commune values are written even when S111 found nothing; in that case they are 0
            // and empty strings. Each n-flag is cleared so that the update receives the value
            // itself.
            A655Acta_RC13_ComunaCarlos = AV49Acta_RC13_ComunaCarlos;
            n655Acta_RC13_ComunaCarlos = false;
            A399Acta_RC13_ComunaNombre = AV50Acta_RC13_ComunaNombre;
            n399Acta_RC13_ComunaNombre = false;
            A397Acta_RC13_Ciudad = AV51Acta_RC13_Ciudad;
            n397Acta_RC13_Ciudad = false;
            // AV8acta_folio takes this row's folio. A nonzero value stops the run just after this
            // loop, once the update has already been applied.
            AV8acta_folio = A374Acta_Folio;
            // S121 uses the brand, country and model set above. It fills AV55GtiaTexto and
            // AV80GtiaTexto2 (reset at its start) and AV83GtiaTexto3, which supply the three text
            // columns below.
            S121 ();
            if ( returnInSub )
            {
               pr_default.close(1);
               this.cleanup();
               return  ;
            }
            A680Acta_GarantiaExtendida = AV55GtiaTexto;
            n680Acta_GarantiaExtendida = false;
            A887Acta_Mantencion = AV80GtiaTexto2;
            n887Acta_Mantencion = false;
            A911Acta_Pintura = AV83GtiaTexto3;
            n911Acta_Pintura = false;
            // The update also sets Acta_Combustible to 0 and stamps the date and time held in
            // Gx_date and Gx_time, which initialize captured. After a successful customer mail,
            // statement 14 changes Acta_Combustible to 8.
            A383Acta_Combustible = 0;
            n383Acta_Combustible = false;
            A717Acta_ServerFecha = Gx_date;
            n717Acta_ServerFecha = false;
            A718Acta_ServerHora = Gx_time;
            n718Acta_ServerHora = false;
            // When the two client id columns differ, the session gets "PO" followed by the trimmed
            // country; for example, country "CL" gives "POCL". When they match, #PREFIJO# is not
            // set by this method.
            if ( StringUtil.StrCmp(A392Acta_RC13_IdCliente, A360Acta_R13_IdCliente) != 0 )
            {
               AV68prefijo = "PO" + StringUtil.Trim( A5tbCountry);
               AV16WebSession.Set("#PREFIJO#", AV68prefijo);
            }
            // Statement 2 writes the derived columns for the key, passing each n-flag just before
            // its value. SetUpdated on ActaEntrega follows so that cached reads of that table are
            // marked as changed.
            pr_default.execute(2, new Object[] {n383Acta_Combustible, A383Acta_Combustible, n655Acta_RC13_ComunaCarlos, A655Acta_RC13_ComunaCarlos, n399Acta_RC13_ComunaNombre, A399Acta_RC13_ComunaNombre, n397Acta_RC13_Ciudad, A397Acta_RC13_Ciudad, n680Acta_GarantiaExtendida, A680Acta_GarantiaExtendida, n887Acta_Mantencion, A887Acta_Mantencion, n911Acta_Pintura, A911Acta_Pintura, n717Acta_ServerFecha, A717Acta_ServerFecha, n718Acta_ServerHora, A718Acta_ServerHora, A18Acta_TGT_FGNR});
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("ActaEntrega");
            break;
         }
         pr_default.close(1);
         // No row from statement 1 ends the run with the "Correo ya Enviado Antes" event, before
         // any file or mail work is done.
         if ( AV89GXLvl20 == 0 )
         {
            new pcreaevento(context ).execute(  A18Acta_TGT_FGNR,  "App",  "Correo ya Enviado Antes") ;
            this.cleanup();
            return  ;
         }
         // The folio copied from statement 1's row is checked again. A nonzero value ends the run,
         // so everything after this point only runs for a record that still has no folio.
         if ( ! (0==AV8acta_folio) )
         {
            new pcreaevento(context ).execute(  A18Acta_TGT_FGNR,  "App",  "Existe Folio Acta") ;
            this.cleanup();
            return  ;
         }
         // Both mail switches start at "S" here, replacing the "N" set by initialize. A parameter
         // row for the country replaces them; without such a row both stay "S", so the seller is
         // copied and the agent is mailed.
         AV70ParCorreoVendedor = "S";
         AV71ParCorreoCCS = "S";
         pr_default.execute(3, new Object[] {AV35tbCountry});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A755ParWSCarID = P00195_A755ParWSCarID[0];
            A29ParCodigo = P00195_A29ParCodigo[0];
            A5tbCountry = P00195_A5tbCountry[0];
            n5tbCountry = P00195_n5tbCountry[0];
            A848ParCorreoVendedor = P00195_A848ParCorreoVendedor[0];
            n848ParCorreoVendedor = P00195_n848ParCorreoVendedor[0];
            A849ParCorreoCCS = P00195_A849ParCorreoCCS[0];
            n849ParCorreoCCS = P00195_n849ParCorreoCCS[0];
            OV70ParCorreoVendedor = AV70ParCorreoVendedor;
            OV71ParCorreoCCS = AV71ParCorreoCCS;
            AV70ParCorreoVendedor = A848ParCorreoVendedor;
            AV71ParCorreoCCS = A849ParCorreoCCS;
            break;
         }
         pr_default.close(3);
         AV41mailMsg.Clear();
         AV52MarcaDescripcion = "";
         // Statement 4 looks up the brand by AV14Acta_tgt_faBFAB and keeps its description for
         // #MARCA#. If no brand row exists, the whole block is skipped: no warranty attachments,
         // no coupon, and AV73MarcaMantencion stays "N".
         pr_default.execute(4, new Object[] {AV14Acta_tgt_faBFAB});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A21MarcaCodigo = P00196_A21MarcaCodigo[0];
            A417MarcaDescripcion = P00196_A417MarcaDescripcion[0];
            n417MarcaDescripcion = P00196_n417MarcaDescripcion[0];
            OV73MarcaMantencion = AV73MarcaMantencion;
            AV52MarcaDescripcion = A417MarcaDescripcion;
            // Statement 5 reads the brand's settings for the country: the maintenance flag and up
            // to seven warranty attachments, each with a file-name column, a blob, a display name
            // and an extension. Only the first row is used.
            pr_default.execute(5, new Object[] {AV35tbCountry, A21MarcaCodigo});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A5tbCountry = P00197_A5tbCountry[0];
               n5tbCountry = P00197_n5tbCountry[0];
               A675MarcaGtiaArchivo = P00197_A675MarcaGtiaArchivo[0];
               n675MarcaGtiaArchivo = P00197_n675MarcaGtiaArchivo[0];
               A676MarcaGtiaBlob_Filename = A675MarcaGtiaArchivo;
               A684MarcaGtiaExtArchivo = P00197_A684MarcaGtiaExtArchivo[0];
               n684MarcaGtiaExtArchivo = P00197_n684MarcaGtiaExtArchivo[0];
               A685MarcaGtiaExtBlob_Filename = A684MarcaGtiaExtArchivo;
               A871MarcaGtiaExt2Archivo = P00197_A871MarcaGtiaExt2Archivo[0];
               n871MarcaGtiaExt2Archivo = P00197_n871MarcaGtiaExt2Archivo[0];
               A875MarcaGtiaExt2Blob_Filename = A871MarcaGtiaExt2Archivo;
               A988MarcaGtiaExt4Archivo = P00197_A988MarcaGtiaExt4Archivo[0];
               n988MarcaGtiaExt4Archivo = P00197_n988MarcaGtiaExt4Archivo[0];
               A986MarcaGtiaExt4Blob_Filename = A988MarcaGtiaExt4Archivo;
               A992MarcaGtiaExt5Archivo = P00197_A992MarcaGtiaExt5Archivo[0];
               n992MarcaGtiaExt5Archivo = P00197_n992MarcaGtiaExt5Archivo[0];
               A990MarcaGtiaExt5Blob_Filename = A992MarcaGtiaExt5Archivo;
               A996MarcaGtiaExt6Archivo = P00197_A996MarcaGtiaExt6Archivo[0];
               n996MarcaGtiaExt6Archivo = P00197_n996MarcaGtiaExt6Archivo[0];
               A994MarcaGtiaExt6Blob_Filename = A996MarcaGtiaExt6Archivo;
               A984MarcaGtiaExt7Archivo = P00197_A984MarcaGtiaExt7Archivo[0];
               n984MarcaGtiaExt7Archivo = P00197_n984MarcaGtiaExt7Archivo[0];
               A982MarcaGtiaExt7Blob_Filename = A984MarcaGtiaExt7Archivo;
               A677MarcaGtiaExtension = P00197_A677MarcaGtiaExtension[0];
               n677MarcaGtiaExtension = P00197_n677MarcaGtiaExtension[0];
               A676MarcaGtiaBlob_Filetype = A677MarcaGtiaExtension;
               A686MarcaGtiaExtExtension = P00197_A686MarcaGtiaExtExtension[0];
               n686MarcaGtiaExtExtension = P00197_n686MarcaGtiaExtExtension[0];
               A685MarcaGtiaExtBlob_Filetype = A686MarcaGtiaExtExtension;
               A872MarcaGtiaExt2Extension = P00197_A872MarcaGtiaExt2Extension[0];
               n872MarcaGtiaExt2Extension = P00197_n872MarcaGtiaExt2Extension[0];
               A875MarcaGtiaExt2Blob_Filetype = A872MarcaGtiaExt2Extension;
               A987MarcaGtiaExt4Extension = P00197_A987MarcaGtiaExt4Extension[0];
               n987MarcaGtiaExt4Extension = P00197_n987MarcaGtiaExt4Extension[0];
               A986MarcaGtiaExt4Blob_Filetype = A987MarcaGtiaExt4Extension;
               A991MarcaGtiaExt5Extension = P00197_A991MarcaGtiaExt5Extension[0];
               n991MarcaGtiaExt5Extension = P00197_n991MarcaGtiaExt5Extension[0];
               A990MarcaGtiaExt5Blob_Filetype = A991MarcaGtiaExt5Extension;
               A995MarcaGtiaExt6Extension = P00197_A995MarcaGtiaExt6Extension[0];
               n995MarcaGtiaExt6Extension = P00197_n995MarcaGtiaExt6Extension[0];
               A994MarcaGtiaExt6Blob_Filetype = A995MarcaGtiaExt6Extension;
               A983MarcaGtiaExt7Extension = P00197_A983MarcaGtiaExt7Extension[0];
               n983MarcaGtiaExt7Extension = P00197_n983MarcaGtiaExt7Extension[0];
               A982MarcaGtiaExt7Blob_Filetype = A983MarcaGtiaExt7Extension;
               A881MarcaMantencion = P00197_A881MarcaMantencion[0];
               n881MarcaMantencion = P00197_n881MarcaMantencion[0];
               A882MarcaGtiaNameArchivo = P00197_A882MarcaGtiaNameArchivo[0];
               n882MarcaGtiaNameArchivo = P00197_n882MarcaGtiaNameArchivo[0];
               A883MarcaGtiaExtNameArchivo = P00197_A883MarcaGtiaExtNameArchivo[0];
               n883MarcaGtiaExtNameArchivo = P00197_n883MarcaGtiaExtNameArchivo[0];
               A884MarcaGtiaExt2NameArchivo = P00197_A884MarcaGtiaExt2NameArchivo[0];
               n884MarcaGtiaExt2NameArchivo = P00197_n884MarcaGtiaExt2NameArchivo[0];
               A989MarcaGtiaExt4NameArchivo = P00197_A989MarcaGtiaExt4NameArchivo[0];
               n989MarcaGtiaExt4NameArchivo = P00197_n989MarcaGtiaExt4NameArchivo[0];
               A993MarcaGtiaExt5NameArchivo = P00197_A993MarcaGtiaExt5NameArchivo[0];
               n993MarcaGtiaExt5NameArchivo = P00197_n993MarcaGtiaExt5NameArchivo[0];
               A997MarcaGtiaExt6NameArchivo = P00197_A997MarcaGtiaExt6NameArchivo[0];
               n997MarcaGtiaExt6NameArchivo = P00197_n997MarcaGtiaExt6NameArchivo[0];
               A985MarcaGtiaExt7NameArchivo = P00197_A985MarcaGtiaExt7NameArchivo[0];
               n985MarcaGtiaExt7NameArchivo = P00197_n985MarcaGtiaExt7NameArchivo[0];
               A676MarcaGtiaBlob = P00197_A676MarcaGtiaBlob[0];
               n676MarcaGtiaBlob = P00197_n676MarcaGtiaBlob[0];
               A685MarcaGtiaExtBlob = P00197_A685MarcaGtiaExtBlob[0];
               n685MarcaGtiaExtBlob = P00197_n685MarcaGtiaExtBlob[0];
               A875MarcaGtiaExt2Blob = P00197_A875MarcaGtiaExt2Blob[0];
               n875MarcaGtiaExt2Blob = P00197_n875MarcaGtiaExt2Blob[0];
               A986MarcaGtiaExt4Blob = P00197_A986MarcaGtiaExt4Blob[0];
               n986MarcaGtiaExt4Blob = P00197_n986MarcaGtiaExt4Blob[0];
               A990MarcaGtiaExt5Blob = P00197_A990MarcaGtiaExt5Blob[0];
               n990MarcaGtiaExt5Blob = P00197_n990MarcaGtiaExt5Blob[0];
               A994MarcaGtiaExt6Blob = P00197_A994MarcaGtiaExt6Blob[0];
               n994MarcaGtiaExt6Blob = P00197_n994MarcaGtiaExt6Blob[0];
               A982MarcaGtiaExt7Blob = P00197_A982MarcaGtiaExt7Blob[0];
               n982MarcaGtiaExt7Blob = P00197_n982MarcaGtiaExt7Blob[0];
               // AV73MarcaMantencion decides whether the maintenance download below runs. "Mant"
               // is first set to the raw flag and is overwritten with "0" or "1" only if the
               // download actually runs.
               AV73MarcaMantencion = A881MarcaMantencion;
               AV16WebSession.Set("Mant", A881MarcaMantencion);
               // Each of the seven attachment slots is published only when its file-name column is
               // non-blank. The blob goes to the slot key, the display name to the key plus "n",
               // and the extension to the key plus "e". Slot 1 uses "gtia", slot 2 uses "gtia2",
               // and slots 3 to 7 also set adjN to "1".
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A675MarcaGtiaArchivo)) )
               {
                  // AV43cFilePdf serves as scratch space. It holds each warranty blob in turn,
                  // then the coupon path, then the delivery PDF path, and finally each photo
                  // source.
                  AV43cFilePdf = A676MarcaGtiaBlob;
                  AV16WebSession.Set("gtia", AV43cFilePdf);
                  AV16WebSession.Set("gtian", A882MarcaGtiaNameArchivo);
                  AV16WebSession.Set("gtiae", A677MarcaGtiaExtension);
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A684MarcaGtiaExtArchivo)) )
               {
                  AV43cFilePdf = A685MarcaGtiaExtBlob;
                  AV16WebSession.Set("gtia2", AV43cFilePdf);
                  AV16WebSession.Set("gtia2n", A883MarcaGtiaExtNameArchivo);
                  AV16WebSession.Set("gtia2e", A686MarcaGtiaExtExtension);
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A871MarcaGtiaExt2Archivo)) )
               {
                  // This "1" replaces the adj3 value that S121 stored earlier from GtiaAdjunto2,
                  // so a brand file in slot 3 always marks adj3 as present.
                  AV16WebSession.Set("adj3", "1");
                  AV43cFilePdf = A875MarcaGtiaExt2Blob;
                  AV16WebSession.Set("gtia3", AV43cFilePdf);
                  AV16WebSession.Set("gtia3n", A884MarcaGtiaExt2NameArchivo);
                  AV16WebSession.Set("gtia3e", A872MarcaGtiaExt2Extension);
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A988MarcaGtiaExt4Archivo)) )
               {
                  AV16WebSession.Set("adj4", "1");
                  AV43cFilePdf = A986MarcaGtiaExt4Blob;
                  AV16WebSession.Set("gtia4", AV43cFilePdf);
                  AV16WebSession.Set("gtia4n", A989MarcaGtiaExt4NameArchivo);
                  AV16WebSession.Set("gtia4e", A987MarcaGtiaExt4Extension);
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A992MarcaGtiaExt5Archivo)) )
               {
                  AV16WebSession.Set("adj5", "1");
                  AV43cFilePdf = A990MarcaGtiaExt5Blob;
                  AV16WebSession.Set("gtia5", AV43cFilePdf);
                  AV16WebSession.Set("gtia5n", A993MarcaGtiaExt5NameArchivo);
                  AV16WebSession.Set("gtia5e", A991MarcaGtiaExt5Extension);
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A996MarcaGtiaExt6Archivo)) )
               {
                  AV16WebSession.Set("adj6", "1");
                  AV43cFilePdf = A994MarcaGtiaExt6Blob;
                  AV16WebSession.Set("gtia6", AV43cFilePdf);
                  AV16WebSession.Set("gtia6n", A997MarcaGtiaExt6NameArchivo);
                  AV16WebSession.Set("gtia6e", A995MarcaGtiaExt6Extension);
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A984MarcaGtiaExt7Archivo)) )
               {
                  AV16WebSession.Set("adj7", "1");
                  AV43cFilePdf = A982MarcaGtiaExt7Blob;
                  AV16WebSession.Set("gtia7", AV43cFilePdf);
                  AV16WebSession.Set("gtia7n", A985MarcaGtiaExt7NameArchivo);
                  AV16WebSession.Set("gtia7e", A983MarcaGtiaExt7Extension);
               }
               break;
            }
            pr_default.close(5);
            AV69valido = 1;
            if ( AV69valido == 1 )
            {
               // The coupon path is built before the call. For example, country "CL" and key
               // "ABC123" give PublicTempStorage\CL_ABC123_CUPON.pdf. pcuponpdfvw receives the
               // path by reference, and whatever it leaves there is stored under "CUPON". This
               // code sits inside the brand loop, so no coupon is made without a brand row.
               AV43cFilePdf = "PublicTempStorage\\" + AV35tbCountry + "_" + StringUtil.Trim( AV17Acta_TGT_FGNR) + "_CUPON.pdf";
               GXt_char1 = "";
               new pcuponpdfvw(context ).execute(  AV35tbCountry,  AV17Acta_TGT_FGNR, ref  GXt_char1, out  AV69valido, ref  AV43cFilePdf) ;
               AV16WebSession.Set("CUPON", AV43cFilePdf);
            }
            break;
         }
         pr_default.close(4);
         // The maintenance PDF is fetched only when the brand flag is exactly "S". Any other
         // value, including a missing brand or settings row, skips the download, and "Mant" keeps
         // whatever was stored above.
         if ( StringUtil.StrCmp(AV73MarcaMantencion, "S") == 0 )
         {
            // A built-in URL template is the default. A non-blank maintenance URL from the company
            // row for the country replaces it, and that row's display name goes to "MantName".
            AV76EmpURLMantencion = "https://maintenance.example/pdf_mantenimiento?brand=%1&distributor=%2&model=%3";
            pr_default.execute(6, new Object[] {AV35tbCountry});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A31EmpCod = P00198_A31EmpCod[0];
               A5tbCountry = P00198_A5tbCountry[0];
               n5tbCountry = P00198_n5tbCountry[0];
               A879EmpURLMantencion = P00198_A879EmpURLMantencion[0];
               n879EmpURLMantencion = P00198_n879EmpURLMantencion[0];
               A880EmpNameMantencion = P00198_A880EmpNameMantencion[0];
               n880EmpNameMantencion = P00198_n880EmpNameMantencion[0];
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A879EmpURLMantencion)) )
               {
                  AV76EmpURLMantencion = A879EmpURLMantencion;
               }
               AV16WebSession.Set("MantName", StringUtil.Trim( A880EmpNameMantencion));
               break;
            }
            pr_default.close(6);
            // StringUtil.Format fills %1 with the brand code, %2 with the HDL number and %3 with
            // the model. For example, HDL 57 becomes "57", because LTrimStr with width 6 drops the
            // padding. The remaining placeholders get empty strings.
            AV74url = StringUtil.Format( AV76EmpURLMantencion, AV14Acta_tgt_faBFAB, StringUtil.LTrimStr( (decimal)(AV61Acta_TGT_HDL), 6, 0), AV56Acta_TGT_MODELL, "", "", "", "", "", "");
            // ServicePointManager.SecurityProtocol is a process-wide setting, so this assignment
            // also governs every later outbound TLS connection in the application domain, not just
            // this GET.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
            AV75httpClient.Execute("GET", AV74url);
            AV77texto = AV75httpClient.ToString();
            // The length of the body decides the outcome. A reply of 1000 characters or fewer is
            // read as a JSON error: its Mensaje is logged and "Mant" becomes "0". A longer reply
            // is taken as the PDF, saved to disk, and "Mant" becomes "1". For example, a
            // 300-character reply counts as an error.
            if ( ! ( StringUtil.Len( AV77texto) > 1000 ) )
            {
               AV16WebSession.Set("Mant", "0");
               AV78sdtMantencion.FromJSonString(AV77texto, null);
               new pcreaevento(context ).execute(  AV17Acta_TGT_FGNR,  "App",  "Error Mantencion:"+AV78sdtMantencion.gxTpr_Mensaje) ;
            }
            else
            {
               AV16WebSession.Set("Mant", "1");
               // The target folder comes from parameter set 1 for the country, loaded here by
               // dpparametros.
               AV37parCodigo = 1;
               new dpparametros(context ).execute(  AV35tbCountry,  AV37parCodigo, out  AV38sdtParametros) ;
               // The file path is the trimmed route followed by "Acta_", the trimmed key and
               // "_Mantencion.pdf", with no separator inserted. The configured route therefore has
               // to end with one; for example, a route ending in a backslash and key "ABC123"
               // yield Acta_ABC123_Mantencion.pdf inside it.
               AV79ruta = StringUtil.Trim( AV38sdtParametros.gxTpr_Parrutapdfgraba) + "Acta_" + StringUtil.Trim( AV17Acta_TGT_FGNR) + "_Mantencion.pdf";
               AV75httpClient.ToFile(StringUtil.Trim( AV79ruta));
               AV16WebSession.Set("MantFile", AV79ruta);
               new pcreaevento(context ).execute(  AV17Acta_TGT_FGNR,  "App",  "Mantencion Generada") ;
            }
         }
         // Statement 7 reads the user who recorded the delivery, by user code and country. Its
         // agent code, local id, email and name feed the seller copy and the seller, workshop,
         // agent and flag lookups below. Without a row, those fields stay empty or 0.
         pr_default.execute(7, new Object[] {AV15Acta_Usuario, AV35tbCountry});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A37MUsrCod = P00199_A37MUsrCod[0];
            A5tbCountry = P00199_A5tbCountry[0];
            n5tbCountry = P00199_n5tbCountry[0];
            A27AgenteLocalId = P00199_A27AgenteLocalId[0];
            n27AgenteLocalId = P00199_n27AgenteLocalId[0];
            A84MUsrEmail = P00199_A84MUsrEmail[0];
            n84MUsrEmail = P00199_n84MUsrEmail[0];
            A88MUsrName = P00199_A88MUsrName[0];
            n88MUsrName = P00199_n88MUsrName[0];
            A26CODIGOAGENTE = P00199_A26CODIGOAGENTE[0];
            n26CODIGOAGENTE = P00199_n26CODIGOAGENTE[0];
            AV23AgenteLocalId = A27AgenteLocalId;
            AV30MUsrEmail = A84MUsrEmail;
            AV31MUsrName = A88MUsrName;
            AV26CodigoAgente = A26CODIGOAGENTE;
            break;
         }
         pr_default.close(7);
         // The user is copied only when the country switch is "S" and the address is non-blank and
         // contains "@". An address without "@" is left out without any event.
         if ( StringUtil.StrCmp(AV70ParCorreoVendedor, "S") == 0 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30MUsrEmail)) && ( StringUtil.StringSearch( AV30MUsrEmail, "@", 1) > 0 ) )
            {
               AV42mailRecipient.Address = StringUtil.Trim( AV30MUsrEmail);
               AV42mailRecipient.Name = StringUtil.Trim( AV31MUsrName);
               AV41mailMsg.CC.Add(AV42mailRecipient);
            }
         }
         // A customer address that is blank or lacks "@" is replaced by a fixed fallback mailbox,
         // whose name is the same text. This keeps the To list of the first mail from ever being
         // empty.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Acta_RC13_Correo)) && ( StringUtil.StringSearch( AV11Acta_RC13_Correo, "@", 1) > 0 ) )
         {
            AV42mailRecipient.Address = StringUtil.Trim( AV11Acta_RC13_Correo);
            AV42mailRecipient.Name = StringUtil.Trim( AV12Acta_RC13_Nombres);
            AV41mailMsg.To.Add(AV42mailRecipient);
         }
         else
         {
            AV42mailRecipient.Address = "entregas@cliente.example";
            AV42mailRecipient.Name = "entregas@cliente.example";
            AV41mailMsg.To.Add(AV42mailRecipient);
         }
         // Statement 8 looks up the seller by country, agent, local and the record's seller code;
         // only the first row's name is kept.
         pr_default.execute(8, new Object[] {AV35tbCountry, AV26CodigoAgente, AV23AgenteLocalId, AV13Acta_RC13_Vendedor});
         while ( (pr_default.getStatus(8) != 101) )
         {
            A658VendedorCodigo = P001910_A658VendedorCodigo[0];
            A27AgenteLocalId = P001910_A27AgenteLocalId[0];
            n27AgenteLocalId = P001910_n27AgenteLocalId[0];
            A26CODIGOAGENTE = P001910_A26CODIGOAGENTE[0];
            n26CODIGOAGENTE = P001910_n26CODIGOAGENTE[0];
            A5tbCountry = P001910_A5tbCountry[0];
            n5tbCountry = P001910_n5tbCountry[0];
            A659VendedorNombre = P001910_A659VendedorNombre[0];
            n659VendedorNombre = P001910_n659VendedorNombre[0];
            AV36VendedorNombre = A659VendedorNombre;
            break;
         }
         pr_default.close(8);
         // The workshop text is cleared first, so that when no local row is found, or the row's
         // text is blank, the agent address built below is used instead.
         AV57AgenteLocalTaller = "";
         pr_default.execute(9, new Object[] {AV35tbCountry, AV26CodigoAgente, AV23AgenteLocalId});
         while ( (pr_default.getStatus(9) != 101) )
         {
            A27AgenteLocalId = P001911_A27AgenteLocalId[0];
            n27AgenteLocalId = P001911_n27AgenteLocalId[0];
            A26CODIGOAGENTE = P001911_A26CODIGOAGENTE[0];
            n26CODIGOAGENTE = P001911_n26CODIGOAGENTE[0];
            A5tbCountry = P001911_A5tbCountry[0];
            n5tbCountry = P001911_n5tbCountry[0];
            A693AgenteLocalTaller = P001911_A693AgenteLocalTaller[0];
            n693AgenteLocalTaller = P001911_n693AgenteLocalTaller[0];
            AV57AgenteLocalTaller = A693AgenteLocalTaller;
            break;
         }
         pr_default.close(9);
         // Statement 10 reads the agent by country and agent code: legal name, short name, address
         // parts, phone and email. The email later decides whether the agent mail is sent.
         pr_default.execute(10, new Object[] {AV35tbCountry, AV26CodigoAgente});
         while ( (pr_default.getStatus(10) != 101) )
         {
            A26CODIGOAGENTE = P001912_A26CODIGOAGENTE[0];
            n26CODIGOAGENTE = P001912_n26CODIGOAGENTE[0];
            A5tbCountry = P001912_A5tbCountry[0];
            n5tbCountry = P001912_n5tbCountry[0];
            A57RZAGENTE = P001912_A57RZAGENTE[0];
            n57RZAGENTE = P001912_n57RZAGENTE[0];
            A433AgenteNombreCorto = P001912_A433AgenteNombreCorto[0];
            n433AgenteNombreCorto = P001912_n433AgenteNombreCorto[0];
            A431AgenteDireccion = P001912_A431AgenteDireccion[0];
            n431AgenteDireccion = P001912_n431AgenteDireccion[0];
            A430AgenteComuna = P001912_A430AgenteComuna[0];
            n430AgenteComuna = P001912_n430AgenteComuna[0];
            A429AgenteCiudad = P001912_A429AgenteCiudad[0];
            n429AgenteCiudad = P001912_n429AgenteCiudad[0];
            A432AgenteTelefono = P001912_A432AgenteTelefono[0];
            n432AgenteTelefono = P001912_n432AgenteTelefono[0];
            A508AgenteCorreo = P001912_A508AgenteCorreo[0];
            n508AgenteCorreo = P001912_n508AgenteCorreo[0];
            AV34RZAGENTE = A57RZAGENTE;
            AV39AgenteNombreCorto = A433AgenteNombreCorto;
            AV21agentedireccion = A431AgenteDireccion;
            AV19agentecomuna = A430AgenteComuna;
            AV18agenteciudad = A429AgenteCiudad;
            AV24agentetelefono = A432AgenteTelefono;
            AV20agentecorreo = A508AgenteCorreo;
            break;
         }
         pr_default.close(10);
         // The fallback joins the agent's address, commune and city with ", ". For example,
         // "Street 100", "Centro" and "Capital" give "Street 100, Centro, Capital". Empty parts
         // still leave their separators, as in ", , ".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV57AgenteLocalTaller)) )
         {
            AV57AgenteLocalTaller = StringUtil.Trim( AV21agentedireccion) + ", " + StringUtil.Trim( AV19agentecomuna) + ", " + StringUtil.Trim( AV18agenteciudad);
         }
         // The salutation maps F to Empresa, E to Familia, M to Señor and W to Señora. Any other
         // code leaves AV32Nominacion empty, so #NOMINACION# is stored as an empty string.
         if ( StringUtil.StrCmp(AV46Acta_RC13_Tratamiento, "F") == 0 )
         {
            AV32Nominacion = "Empresa";
         }
         else if ( StringUtil.StrCmp(AV46Acta_RC13_Tratamiento, "E") == 0 )
         {
            AV32Nominacion = "Familia";
         }
         else if ( StringUtil.StrCmp(AV46Acta_RC13_Tratamiento, "M") == 0 )
         {
            AV32Nominacion = "Señor";
         }
         else if ( StringUtil.StrCmp(AV46Acta_RC13_Tratamiento, "W") == 0 )
         {
            AV32Nominacion = "Señora";
         }
         AV37parCodigo = 1;
         new dpparametros(context ).execute(  AV35tbCountry,  AV37parCodigo, out  AV38sdtParametros) ;
         new pcreaevento(context ).execute(  AV17Acta_TGT_FGNR,  "App",  "Imprime Acta") ;
         // The PDF path is the trimmed route from parameter set 1, followed by "Acta_", the
         // trimmed key and ".pdf". For example, key "ABC123" gives Acta_ABC123.pdf inside the
         // route.
         AV43cFilePdf = StringUtil.Trim( AV38sdtParametros.gxTpr_Parrutapdfgraba) + "Acta_" + StringUtil.Trim( AV17Acta_TGT_FGNR) + ".pdf";
         // Country "CL" uses pactapdfcl. Every other country uses pactapdfco and then
         // pcaradvisorco with the folio. Both PDF calls take key, folio and path by reference, so
         // the folio and path they return are what the session keys, the agent-mail check and the
         // SOAP response use.
         if ( StringUtil.StrCmp(AV35tbCountry, "CL") == 0 )
         {
            new pactapdfcl(context ).execute( ref  AV17Acta_TGT_FGNR, ref  AV8acta_folio, ref  AV43cFilePdf) ;
         }
         else
         {
            new pactapdfco(context ).execute( ref  AV17Acta_TGT_FGNR, ref  AV8acta_folio, ref  AV43cFilePdf) ;
            GXt_char1 = "";
            GXt_char2 = "";
            new pcaradvisorco(context ).execute(  AV35tbCountry,  AV8acta_folio,  0,  "App",  "E", out  GXt_char1, out  GXt_char2) ;
         }
         AV43cFilePdf = StringUtil.Trim( AV43cFilePdf);
         // Template values are stored before the first mail call and removed at the end of the
         // method. #FOLIO#, #VENDEDORCODIGO# and #CODIGOAGENTE# are stored untrimmed at widths 10,
         // 5 and 6; for example, folio 1234 is stored as six spaces followed by "1234".
         AV16WebSession.Set("#NOMINACION#", StringUtil.Trim( AV32Nominacion));
         AV16WebSession.Set("#NOMBRE#", StringUtil.Trim( AV12Acta_RC13_Nombres)+" "+StringUtil.Trim( AV10Acta_RC13_Apellidos));
         AV16WebSession.Set("#MARCA#", StringUtil.Trim( AV52MarcaDescripcion));
         AV16WebSession.Set("#DEALER#", StringUtil.Trim( AV34RZAGENTE));
         AV16WebSession.Set("#TALLER#", AV57AgenteLocalTaller);
         AV16WebSession.Set("#TELEFONO#", AV24agentetelefono);
         AV16WebSession.Set("#DESTINATARIO#", StringUtil.Trim( AV11Acta_RC13_Correo));
         AV16WebSession.Set("#MARCACODIGO#", AV14Acta_tgt_faBFAB);
         AV16WebSession.Set("#VENDEDORCODIGO#", StringUtil.Str( (decimal)(AV13Acta_RC13_Vendedor), 5, 0));
         AV16WebSession.Set("#CODIGOAGENTE#", StringUtil.Str( (decimal)(AV26CodigoAgente), 6, 0));
         AV16WebSession.Set("#MAILUSUARIO#", AV30MUsrEmail);
         AV16WebSession.Set("#NOMBREUSUARIO#", AV31MUsrName);
         AV16WebSession.Set("#MAILAGENTE#", AV20agentecorreo);
         AV16WebSession.Set("#VIN#", AV17Acta_TGT_FGNR);
         AV16WebSession.Set("#FOLIO#", StringUtil.Str( (decimal)(AV8acta_folio), 10, 0));
         AV16WebSession.Set("pdf", AV43cFilePdf);
         // Statement 11 confirms the record by key, and only its first row is used. Statement 12
         // then walks every annex row of that record through readNext, resizing each image into
         // the image route.
         pr_default.execute(11, new Object[] {AV17Acta_TGT_FGNR});
         while ( (pr_default.getStatus(11) != 101) )
         {
            A18Acta_TGT_FGNR = P001913_A18Acta_TGT_FGNR[0];
            pr_default.execute(12, new Object[] {A18Acta_TGT_FGNR});
            while ( (pr_default.getStatus(12) != 101) )
            {
               A40000ActaAnexoImagen_GXI = P001914_A40000ActaAnexoImagen_GXI[0];
               n40000ActaAnexoImagen_GXI = P001914_n40000ActaAnexoImagen_GXI[0];
               A410ActaAnexoExt = P001914_A410ActaAnexoExt[0];
               n410ActaAnexoExt = P001914_n410ActaAnexoExt[0];
               A411ActaAnexoName = P001914_A411ActaAnexoName[0];
               n411ActaAnexoName = P001914_n411ActaAnexoName[0];
               A19ActaAnexoLinea = P001914_A19ActaAnexoLinea[0];
               A706ActaAnexoImagen = P001914_A706ActaAnexoImagen[0];
               n706ActaAnexoImagen = P001914_n706ActaAnexoImagen[0];
               A409ActaAnexoBlob = P001914_A409ActaAnexoBlob[0];
               n409ActaAnexoBlob = P001914_n409ActaAnexoBlob[0];
               // When both image columns are blank, the annex blob is the source; otherwise the
               // image column is used. An image present only in the _GXI column still selects the
               // image column.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A706ActaAnexoImagen)) && String.IsNullOrEmpty(StringUtil.RTrim( A40000ActaAnexoImagen_GXI)) )
               {
                  AV43cFilePdf = A409ActaAnexoBlob;
               }
               else
               {
                  AV58ActaAnexoBlob = A706ActaAnexoImagen;
                  AV43cFilePdf = AV58ActaAnexoBlob;
               }
               // The target path is the trimmed image route, the trimmed folio, "_", the annex
               // name, "." and the extension. For example, folio 1234, name "foto" and extension
               // "jpg" give 1234_foto.jpg inside the route. Annexes with the same name and
               // extension overwrite each other.
               AV53cFilePdf2 = StringUtil.Trim( AV38sdtParametros.gxTpr_Parrutaimagenes) + StringUtil.Trim( StringUtil.Str( (decimal)(AV8acta_folio), 10, 0)) + "_" + StringUtil.Trim( A411ActaAnexoName) + "." + StringUtil.Trim( A410ActaAnexoExt);
               // The image is resized to fit 250 by 250 into the target path before its line
               // number picks a session key.
               AV54imagetools.resizemaintainingaspectratio(AV43cFilePdf, AV53cFilePdf2, 250, 250);
               if ( A19ActaAnexoLinea == 1 )
               {
                  AV16WebSession.Set("fot1", AV53cFilePdf2);
               }
               else if ( A19ActaAnexoLinea == 2 )
               {
                  AV16WebSession.Set("fot2", AV53cFilePdf2);
               }
               else if ( A19ActaAnexoLinea == 3 )
               {
                  AV16WebSession.Set("fot3", AV53cFilePdf2);
               }
               else if ( A19ActaAnexoLinea == 4 )
               {
                  AV16WebSession.Set("cd1", AV53cFilePdf2);
               }
               else if ( A19ActaAnexoLinea == 5 )
               {
                  AV16WebSession.Set("cd2", AV53cFilePdf2);
               }
               pr_default.readNext(12);
            }
            pr_default.close(12);
            break;
         }
         pr_default.close(11);
         // Every attachment flag starts as "S" for the customer mail. The agent and brand mails
         // below may replace them with their own row values before sending.
         AV16WebSession.Set("PUEDEPDF", "S");
         AV16WebSession.Set("PUEDECD", "S");
         AV16WebSession.Set("PUEDEFOTOS", "S");
         AV16WebSession.Set("PUEDEGTIA", "S");
         AV16WebSession.Set("PUEDEGTIA2", "S");
         AV16WebSession.Set("PUEDEGTIA3", "S");
         AV16WebSession.Set("PUEDEGTIA4", "S");
         AV16WebSession.Set("PUEDEGTIA5", "S");
         AV16WebSession.Set("PUEDEGTIA6", "S");
         AV16WebSession.Set("PUEDEGTIA7", "S");
         AV16WebSession.Set("PUEDEMANT", "S");
         // The customer mail is sent with mail code 1 and error mode "C". An empty AV27error
         // afterwards means success, and that outcome gates the record update and both follow-up
         // mails.
         AV44codigoCorreo = 1;
         AV25cError = "C";
         new penviocorreosacta(context ).execute( ref  AV35tbCountry, ref  AV44codigoCorreo, ref  AV41mailMsg, ref  AV25cError, ref  AV27error) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27error)) )
         {
            new pcreaevento(context ).execute(  AV17Acta_TGT_FGNR,  "App",  "Envia Acta") ;
            AV86Acta_ServerFecha = Gx_date;
            // Statement 13 re-reads the record, and statement 14 sets Acta_Combustible to 8. The
            // date found in the row is kept in AV86Acta_ServerFecha, which starts as today so that
            // a missing row still passes the date check.
            pr_default.execute(13, new Object[] {AV17Acta_TGT_FGNR});
            while ( (pr_default.getStatus(13) != 101) )
            {
               A18Acta_TGT_FGNR = P001915_A18Acta_TGT_FGNR[0];
               A383Acta_Combustible = P001915_A383Acta_Combustible[0];
               n383Acta_Combustible = P001915_n383Acta_Combustible[0];
               A717Acta_ServerFecha = P001915_A717Acta_ServerFecha[0];
               n717Acta_ServerFecha = P001915_n717Acta_ServerFecha[0];
               A383Acta_Combustible = 8;
               n383Acta_Combustible = false;
               AV86Acta_ServerFecha = A717Acta_ServerFecha;
               pr_default.execute(14, new Object[] {n383Acta_Combustible, A383Acta_Combustible, A18Acta_TGT_FGNR});
               pr_default.close(14);
               pr_default.SmartCacheProvider.SetUpdated("ActaEntrega");
               break;
            }
            pr_default.close(13);
            // ResetTime drops the time part, so only the calendar day is compared. pwsaak is
            // called with the vehicle fields when the stored date is today; otherwise only an
            // event is raised.
            if ( DateTimeUtil.ResetTime ( AV86Acta_ServerFecha ) == DateTimeUtil.ResetTime ( Gx_date ) )
            {
               new pwsaak(context ).execute(  AV35tbCountry,  AV60acta_TGT_FZGKOMM,  AV62Acta_TGT_MJGI,  AV14Acta_tgt_faBFAB,  AV61Acta_TGT_HDL,  AV59Acta_PlacaPatente,  "App", out  AV65mensaje) ;
            }
            else
            {
               new pcreaevento(context ).execute(  AV17Acta_TGT_FGNR,  "App",  "No se envia Ixvalio por Fecha") ;
            }
         }
         else
         {
            // On a failed customer mail, statement 15 runs with only the key, SetUpdated marks
            // ActaEntrega as changed, and the "Correo no enviado" event is raised. The follow-up
            // mails are skipped.
            n383Acta_Combustible = false;
            pr_default.execute(15, new Object[] {AV17Acta_TGT_FGNR});
            pr_default.close(15);
            pr_default.SmartCacheProvider.SetUpdated("ActaEntrega");
            new pcreaevento(context ).execute(  AV17Acta_TGT_FGNR,  "App",  "Correo no enviado") ;
         }
         // The agent and brand mails are attempted only after the customer mail succeeded. The
         // agent mail also needs the country switch AV71ParCorreoCCS set to "S".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27error)) )
         {
            if ( StringUtil.StrCmp(AV71ParCorreoCCS, "S") == 0 )
            {
               // The message is cleared so that the agent mail does not inherit the customer and
               // seller recipients.
               AV41mailMsg.Clear();
               // Statement 16 reads the agent's mail settings by country and agent code. Its flags
               // replace the "S" defaults; without a row the defaults stay. PUEDEMANT reuses the
               // PDF flag.
               pr_default.execute(16, new Object[] {AV35tbCountry, AV26CodigoAgente});
               while ( (pr_default.getStatus(16) != 101) )
               {
                  A847AgenteCorreoId = P001918_A847AgenteCorreoId[0];
                  A26CODIGOAGENTE = P001918_A26CODIGOAGENTE[0];
                  n26CODIGOAGENTE = P001918_n26CODIGOAGENTE[0];
                  A5tbCountry = P001918_A5tbCountry[0];
                  n5tbCountry = P001918_n5tbCountry[0];
                  A860AgenteCorreoPDF = P001918_A860AgenteCorreoPDF[0];
                  n860AgenteCorreoPDF = P001918_n860AgenteCorreoPDF[0];
                  A861AgenteCorreoCedula = P001918_A861AgenteCorreoCedula[0];
                  n861AgenteCorreoCedula = P001918_n861AgenteCorreoCedula[0];
                  A862AgenteCorreoFoto = P001918_A862AgenteCorreoFoto[0];
                  n862AgenteCorreoFoto = P001918_n862AgenteCorreoFoto[0];
                  A858AgenteCorreoGtia = P001918_A858AgenteCorreoGtia[0];
                  n858AgenteCorreoGtia = P001918_n858AgenteCorreoGtia[0];
                  A859AgenteCorreoGtia2 = P001918_A859AgenteCorreoGtia2[0];
                  n859AgenteCorreoGtia2 = P001918_n859AgenteCorreoGtia2[0];
                  A878AgenteCorreoGtia3 = P001918_A878AgenteCorreoGtia3[0];
                  n878AgenteCorreoGtia3 = P001918_n878AgenteCorreoGtia3[0];
                  A1002AgenteCorreoGtia4 = P001918_A1002AgenteCorreoGtia4[0];
                  n1002AgenteCorreoGtia4 = P001918_n1002AgenteCorreoGtia4[0];
                  A1003AgenteCorreoGtia5 = P001918_A1003AgenteCorreoGtia5[0];
                  n1003AgenteCorreoGtia5 = P001918_n1003AgenteCorreoGtia5[0];
                  A1004AgenteCorreoGtia6 = P001918_A1004AgenteCorreoGtia6[0];
                  n1004AgenteCorreoGtia6 = P001918_n1004AgenteCorreoGtia6[0];
                  A1005AgenteCorreoGtia7 = P001918_A1005AgenteCorreoGtia7[0];
                  n1005AgenteCorreoGtia7 = P001918_n1005AgenteCorreoGtia7[0];
                  AV16WebSession.Set("PUEDEPDF", A860AgenteCorreoPDF);
                  AV16WebSession.Set("PUEDECD", A861AgenteCorreoCedula);
                  AV16WebSession.Set("PUEDEFOTOS", A862AgenteCorreoFoto);
                  AV16WebSession.Set("PUEDEGTIA", A858AgenteCorreoGtia);
                  AV16WebSession.Set("PUEDEGTIA2", A859AgenteCorreoGtia2);
                  AV16WebSession.Set("PUEDEGTIA3", A878AgenteCorreoGtia3);
                  AV16WebSession.Set("PUEDEGTIA4", A1002AgenteCorreoGtia4);
                  AV16WebSession.Set("PUEDEGTIA5", A1003AgenteCorreoGtia5);
                  AV16WebSession.Set("PUEDEGTIA6", A1004AgenteCorreoGtia6);
                  AV16WebSession.Set("PUEDEGTIA7", A1005AgenteCorreoGtia7);
                  AV16WebSession.Set("PUEDEMANT", A860AgenteCorreoPDF);
                  break;
               }
               pr_default.close(16);
               // The agent mail needs a nonzero folio, which here can only come back from the PDF
               // procedure, since the run stops earlier when the folio is already set.
               if ( ! (0==AV8acta_folio) )
               {
                  AV72ok = 0;
                  // The agent receives the mail only if its address is non-blank and contains "@";
                  // otherwise AV72ok stays 0 and nothing is sent.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20agentecorreo)) && ( StringUtil.StringSearch( AV20agentecorreo, "@", 1) > 0 ) )
                  {
                     AV42mailRecipient.Address = StringUtil.Trim( AV20agentecorreo);
                     AV42mailRecipient.Name = StringUtil.Trim( AV39AgenteNombreCorto);
                     AV41mailMsg.To.Add(AV42mailRecipient);
                     AV72ok = 1;
                  }
                  if ( AV72ok == 1 )
                  {
                     AV44codigoCorreo = 1;
                     new penviocorreosacta(context ).execute( ref  AV35tbCountry, ref  AV44codigoCorreo, ref  AV41mailMsg, ref  AV25cError, ref  AV27error) ;
                     // The agent result is judged by AV27error being exactly "S". That value is
                     // put into the event text; any other value, empty included, raises the
                     // "Correo a Agente OK" event.
                     if ( StringUtil.StrCmp(AV27error, "S") == 0 )
                     {
                        new pcreaevento(context ).execute(  AV17Acta_TGT_FGNR,  "App",  "Correo x Agente:"+StringUtil.Trim( AV27error)) ;
                     }
                     else
                     {
                        new pcreaevento(context ).execute(  AV17Acta_TGT_FGNR,  "App",  "Correo a Agente OK") ;
                     }
                  }
               }
            }
            // The brand mail also starts from an empty message, and it runs whether or not the
            // agent mail was sent or allowed.
            AV41mailMsg.Clear();
            // Statement 17 reads the brand's mail flags for the country. They replace whatever the
            // agent step left in the session, so with both rows present the brand's choices apply
            // to this mail.
            pr_default.execute(17, new Object[] {AV35tbCountry, AV14Acta_tgt_faBFAB});
            while ( (pr_default.getStatus(17) != 101) )
            {
               A21MarcaCodigo = P001919_A21MarcaCodigo[0];
               A5tbCountry = P001919_A5tbCountry[0];
               n5tbCountry = P001919_n5tbCountry[0];
               A852MarcaCorreoPDF = P001919_A852MarcaCorreoPDF[0];
               n852MarcaCorreoPDF = P001919_n852MarcaCorreoPDF[0];
               A853MarcaCorreoCedula = P001919_A853MarcaCorreoCedula[0];
               n853MarcaCorreoCedula = P001919_n853MarcaCorreoCedula[0];
               A854MarcaCorreoFoto = P001919_A854MarcaCorreoFoto[0];
               n854MarcaCorreoFoto = P001919_n854MarcaCorreoFoto[0];
               A850MarcaCorreoGtia = P001919_A850MarcaCorreoGtia[0];
               n850MarcaCorreoGtia = P001919_n850MarcaCorreoGtia[0];
               A851MarcaCorreoGtia2 = P001919_A851MarcaCorreoGtia2[0];
               n851MarcaCorreoGtia2 = P001919_n851MarcaCorreoGtia2[0];
               A877MarcaCorreoGtia3 = P001919_A877MarcaCorreoGtia3[0];
               n877MarcaCorreoGtia3 = P001919_n877MarcaCorreoGtia3[0];
               A998MarcaCorreoGtia4 = P001919_A998MarcaCorreoGtia4[0];
               n998MarcaCorreoGtia4 = P001919_n998MarcaCorreoGtia4[0];
               A999MarcaCorreoGtia5 = P001919_A999MarcaCorreoGtia5[0];
               n999MarcaCorreoGtia5 = P001919_n999MarcaCorreoGtia5[0];
               A1000MarcaCorreoGtia6 = P001919_A1000MarcaCorreoGtia6[0];
               n1000MarcaCorreoGtia6 = P001919_n1000MarcaCorreoGtia6[0];
               A1001MarcaCorreoGtia7 = P001919_A1001MarcaCorreoGtia7[0];
               n1001MarcaCorreoGtia7 = P001919_n1001MarcaCorreoGtia7[0];
               AV16WebSession.Set("PUEDEPDF", A852MarcaCorreoPDF);
               AV16WebSession.Set("PUEDECD", A853MarcaCorreoCedula);
               AV16WebSession.Set("PUEDEFOTOS", A854MarcaCorreoFoto);
               AV16WebSession.Set("PUEDEGTIA", A850MarcaCorreoGtia);
               AV16WebSession.Set("PUEDEGTIA2", A851MarcaCorreoGtia2);
               AV16WebSession.Set("PUEDEGTIA3", A877MarcaCorreoGtia3);
               AV16WebSession.Set("PUEDEGTIA4", A998MarcaCorreoGtia4);
               AV16WebSession.Set("PUEDEGTIA5", A999MarcaCorreoGtia5);
               AV16WebSession.Set("PUEDEGTIA6", A1000MarcaCorreoGtia6);
               AV16WebSession.Set("PUEDEGTIA7", A1001MarcaCorreoGtia7);
               AV16WebSession.Set("PUEDEMANT", A852MarcaCorreoPDF);
               AV72ok = 0;
               // Statement 18 walks every contact of the brand in the country through readNext.
               // AV72ok is reset before the walk, so it reflects only the recipients of this mail.
               pr_default.execute(18, new Object[] {AV35tbCountry, AV14Acta_tgt_faBFAB});
               while ( (pr_default.getStatus(18) != 101) )
               {
                  A21MarcaCodigo = P001920_A21MarcaCodigo[0];
                  A5tbCountry = P001920_A5tbCountry[0];
                  n5tbCountry = P001920_n5tbCountry[0];
                  A571MarcaCCorreo = P001920_A571MarcaCCorreo[0];
                  A572MarcaCTipo = P001920_A572MarcaCTipo[0];
                  n572MarcaCTipo = P001920_n572MarcaCTipo[0];
                  AV42mailRecipient.Address = StringUtil.Trim( A571MarcaCCorreo);
                  AV42mailRecipient.Name = StringUtil.Trim( A571MarcaCCorreo);
                  // A contact type of "TO" adds a To recipient and marks the mail as sendable.
                  // "CC" and "BCC" add copies without marking it. Any other type is ignored.
                  if ( StringUtil.StrCmp(A572MarcaCTipo, "TO") == 0 )
                  {
                     AV41mailMsg.To.Add(AV42mailRecipient);
                     AV72ok = 1;
                  }
                  else if ( StringUtil.StrCmp(A572MarcaCTipo, "CC") == 0 )
                  {
                     AV41mailMsg.CC.Add(AV42mailRecipient);
                  }
                  else if ( StringUtil.StrCmp(A572MarcaCTipo, "BCC") == 0 )
                  {
                     AV41mailMsg.BCC.Add(AV42mailRecipient);
                  }
                  pr_default.readNext(18);
               }
               pr_default.close(18);
               if ( (0==AV72ok) )
               {
                  AV41mailMsg.To.Add(AV42mailRecipient);
                  AV72ok = 1;
               }
               break;
            }
            pr_default.close(17);
            // The brand mail uses the same code and error handling as the agent mail, and its "S"
            // result goes into the event text.
            if ( AV72ok == 1 )
            {
               AV44codigoCorreo = 1;
               new penviocorreosacta(context ).execute( ref  AV35tbCountry, ref  AV44codigoCorreo, ref  AV41mailMsg, ref  AV25cError, ref  AV27error) ;
               if ( StringUtil.StrCmp(AV27error, "S") == 0 )
               {
                  new pcreaevento(context ).execute(  AV17Acta_TGT_FGNR,  "App",  "Correo x Marca:"+StringUtil.Trim( AV27error)) ;
               }
               else
               {
                  new pcreaevento(context ).execute(  AV17Acta_TGT_FGNR,  "App",  "Correo a Marca OK") ;
               }
            }
         }
         // These keys are removed only on runs that reach the end; the early returns above skip
         // this. Keys such as gtian/gtiae, adjN, CUPON, Mant, MantFile, MantName, #PREFIJO# and
         // the PUEDE flags are not removed here. #USUARIO# and #PASSWORD# are removed although
         // this method does not set them.
         AV16WebSession.Remove("#NOMINACION#");
         AV16WebSession.Remove("#NOMBRE#");
         AV16WebSession.Remove("#MARCA#");
         AV16WebSession.Remove("#DEALER#");
         AV16WebSession.Remove("#TALLER#");
         AV16WebSession.Remove("#TELEFONO#");
         AV16WebSession.Remove("#FOLIO#");
         AV16WebSession.Remove("#DESTINATARIO#");
         AV16WebSession.Remove("#MARCACODIGO#");
         AV16WebSession.Remove("#VENDEDORCODIGO#");
         AV16WebSession.Remove("#CODIGOAGENTE#");
         AV16WebSession.Remove("#MAILUSUARIO#");
         AV16WebSession.Remove("#NOMBREUSUARIO#");
         AV16WebSession.Remove("#MAILAGENTE#");
         AV16WebSession.Remove("pdf");
         AV16WebSession.Remove("#USUARIO#");
         AV16WebSession.Remove("#VIN#");
         AV16WebSession.Remove("#PASSWORD#");
         AV16WebSession.Remove("fot1");
         AV16WebSession.Remove("fot2");
         AV16WebSession.Remove("fot3");
         AV16WebSession.Remove("cd1");
         AV16WebSession.Remove("cd2");
         AV16WebSession.Remove("gtia");
         AV16WebSession.Remove("gtia2");
         AV16WebSession.Remove("gtia3");
         AV16WebSession.Remove("gtia4");
         AV16WebSession.Remove("gtia5");
         AV16WebSession.Remove("gtia6");
         AV16WebSession.Remove("gtia7");
         this.cleanup();
      }

      /// <summary>
      /// Looks up the commune by AV35tbCountry and AV48Acta_RC13_ComunaId and returns its number,
      /// commune name and city name in AV49, AV50 and AV51. The outputs are reset first, so a
      /// missing row yields 0 and empty strings. Only the first row counts.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV49Acta_RC13_ComunaCarlos = 0;
         AV50Acta_RC13_ComunaNombre = "";
         AV51Acta_RC13_Ciudad = "";
         pr_default.execute(19, new Object[] {AV35tbCountry, AV48Acta_RC13_ComunaId});
         while ( (pr_default.getStatus(19) != 101) )
         {
            A24CiudadId = P001921_A24CiudadId[0];
            n24CiudadId = P001921_n24CiudadId[0];
            A25ComunaId = P001921_A25ComunaId[0];
            A5tbCountry = P001921_A5tbCountry[0];
            n5tbCountry = P001921_n5tbCountry[0];
            A657ComunaCarlos = P001921_A657ComunaCarlos[0];
            n657ComunaCarlos = P001921_n657ComunaCarlos[0];
            A424ComunaDescripcion = P001921_A424ComunaDescripcion[0];
            n424ComunaDescripcion = P001921_n424ComunaDescripcion[0];
            A423CiudadDescripcion = P001921_A423CiudadDescripcion[0];
            n423CiudadDescripcion = P001921_n423CiudadDescripcion[0];
            A423CiudadDescripcion = P001921_A423CiudadDescripcion[0];
            n423CiudadDescripcion = P001921_n423CiudadDescripcion[0];
            AV49Acta_RC13_ComunaCarlos = A657ComunaCarlos;
            AV50Acta_RC13_ComunaNombre = A424ComunaDescripcion;
            AV51Acta_RC13_Ciudad = A423CiudadDescripcion;
            break;
         }
         pr_default.close(19);
      }

      /// <summary>
      /// Looks up the warranty row by brand, country and model and returns its three texts. It also
      /// stores adj2 and adj3 in the session: Str with width 1 turns GtiaAdjunto 1 into "1" and 0
      /// into "0". Without a row, neither adj key is set here and the first two texts are empty.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         AV55GtiaTexto = "";
         AV80GtiaTexto2 = "";
         pr_default.execute(20, new Object[] {AV14Acta_tgt_faBFAB, AV35tbCountry, AV56Acta_TGT_MODELL});
         while ( (pr_default.getStatus(20) != 101) )
         {
            A679GtiaModelo = P001922_A679GtiaModelo[0];
            A21MarcaCodigo = P001922_A21MarcaCodigo[0];
            A5tbCountry = P001922_A5tbCountry[0];
            n5tbCountry = P001922_n5tbCountry[0];
            A682GtiaTexto = P001922_A682GtiaTexto[0];
            n682GtiaTexto = P001922_n682GtiaTexto[0];
            A874GtiaTexto2 = P001922_A874GtiaTexto2[0];
            n874GtiaTexto2 = P001922_n874GtiaTexto2[0];
            A909GtiaTexto3 = P001922_A909GtiaTexto3[0];
            n909GtiaTexto3 = P001922_n909GtiaTexto3[0];
            A681GtiaAdjunto = P001922_A681GtiaAdjunto[0];
            n681GtiaAdjunto = P001922_n681GtiaAdjunto[0];
            A873GtiaAdjunto2 = P001922_A873GtiaAdjunto2[0];
            n873GtiaAdjunto2 = P001922_n873GtiaAdjunto2[0];
            AV55GtiaTexto = A682GtiaTexto;
            AV80GtiaTexto2 = A874GtiaTexto2;
            AV83GtiaTexto3 = A909GtiaTexto3;
            AV16WebSession.Set("adj2", StringUtil.Str( (decimal)(A681GtiaAdjunto), 1, 0));
            AV16WebSession.Set("adj3", StringUtil.Str( (decimal)(A873GtiaAdjunto2), 1, 0));
            break;
         }
         pr_default.close(20);
      }

      /// <summary>
      /// Called on every exit from ExecutePrivate and at the end of webExecute. Connections are
      /// closed only when IsMain is set, so a caller that shares its context keeps its own
      /// connections open.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         base.cleanup();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Creates the SOAP objects, gives fields their starting values, allocates a one-element
      /// buffer for every query column, and registers those buffers with the data-store providers.
      /// It must run before ExecutePrivate, because every statement writes its row into these
      /// arrays.
      /// </summary>
      public override void initialize( )
      {
         GXSoapHTTPRequest = new GxSoapRequest(context) ;
         GXSoapXMLReader = new GXXMLReader(context.GetPhysicalPath());
         GXSoapHTTPResponse = new GxHttpResponse(context) ;
         GXSoapXMLWriter = new GXXMLWriter(context.GetPhysicalPath());
         currSoapErrmsg = "";
         currMethod = "";
         sTagName = "";
         AV68prefijo = "";
         P00192_A374Acta_Folio = new long[1] ;
         P00192_n374Acta_Folio = new bool[] {false} ;
         P00192_A18Acta_TGT_FGNR = new String[] {""} ;
         A18Acta_TGT_FGNR = "";
         Gx_msg = "";
         P00193_A383Acta_Combustible = new short[1] ;
         P00193_n383Acta_Combustible = new bool[] {false} ;
         P00193_A18Acta_TGT_FGNR = new String[] {""} ;
         P00193_A344Acta_TGT_FABFAB = new String[] {""} ;
         P00193_n344Acta_TGT_FABFAB = new bool[] {false} ;
         P00193_A377Acta_Usuario = new String[] {""} ;
         P00193_n377Acta_Usuario = new bool[] {false} ;
         P00193_A5tbCountry = new String[] {""} ;
         P00193_n5tbCountry = new bool[] {false} ;
         P00193_A402Acta_RC13_Vendedor = new int[1] ;
         P00193_n402Acta_RC13_Vendedor = new bool[] {false} ;
         P00193_A400Acta_RC13_Tratamiento = new String[] {""} ;
         P00193_n400Acta_RC13_Tratamiento = new bool[] {false} ;
         P00193_A405Acta_RC13_Correo = new String[] {""} ;
         P00193_n405Acta_RC13_Correo = new bool[] {false} ;
         P00193_A395Acta_RC13_Apellidos = new String[] {""} ;
         P00193_n395Acta_RC13_Apellidos = new bool[] {false} ;
         P00193_A394Acta_RC13_Nombres = new String[] {""} ;
         P00193_n394Acta_RC13_Nombres = new bool[] {false} ;
         P00193_A398Acta_RC13_ComunaId = new String[] {""} ;
         P00193_n398Acta_RC13_ComunaId = new bool[] {false} ;
         P00193_A346Acta_TGT_MODELL = new String[] {""} ;
         P00193_n346Acta_TGT_MODELL = new bool[] {false} ;
         P00193_A345Acta_TGT_FZGKOMM = new String[] {""} ;
         P00193_n345Acta_TGT_FZGKOMM = new bool[] {false} ;
         P00193_A348Acta_TGT_MJGI = new String[] {""} ;
         P00193_n348Acta_TGT_MJGI = new bool[] {false} ;
         P00193_A357Acta_CEDT_HDL = new int[1] ;
         P00193_n357Acta_CEDT_HDL = new bool[] {false} ;
         P00193_A353Acta_TGT_HDL = new int[1] ;
         P00193_n353Acta_TGT_HDL = new bool[] {false} ;
         P00193_A384Acta_PlacaPatente = new String[] {""} ;
         P00193_n384Acta_PlacaPatente = new bool[] {false} ;
         P00193_A655Acta_RC13_ComunaCarlos = new int[1] ;
         P00193_n655Acta_RC13_ComunaCarlos = new bool[] {false} ;
         P00193_A399Acta_RC13_ComunaNombre = new String[] {""} ;
         P00193_n399Acta_RC13_ComunaNombre = new bool[] {false} ;
         P00193_A397Acta_RC13_Ciudad = new String[] {""} ;
         P00193_n397Acta_RC13_Ciudad = new bool[] {false} ;
         P00193_A374Acta_Folio = new long[1] ;
         P00193_n374Acta_Folio = new bool[] {false} ;
         P00193_A680Acta_GarantiaExtendida = new String[] {""} ;
         P00193_n680Acta_GarantiaExtendida = new bool[] {false} ;
         P00193_A887Acta_Mantencion = new String[] {""} ;
         P00193_n887Acta_Mantencion = new bool[] {false} ;
         P00193_A911Acta_Pintura = new String[] {""} ;
         P00193_n911Acta_Pintura = new bool[] {false} ;
         P00193_A717Acta_ServerFecha = new DateTime[] {DateTime.MinValue} ;
         P00193_n717Acta_ServerFecha = new bool[] {false} ;
         P00193_A718Acta_ServerHora = new String[] {""} ;
         P00193_n718Acta_ServerHora = new bool[] {false} ;
         P00193_A360Acta_R13_IdCliente = new String[] {""} ;
         P00193_n360Acta_R13_IdCliente = new bool[] {false} ;
         P00193_A392Acta_RC13_IdCliente = new String[] {""} ;
         P00193_n392Acta_RC13_IdCliente = new bool[] {false} ;
         A344Acta_TGT_FABFAB = "";
         A377Acta_Usuario = "";
         A5tbCountry = "";
         A400Acta_RC13_Tratamiento = "";
         A405Acta_RC13_Correo = "";
         A395Acta_RC13_Apellidos = "";
         A394Acta_RC13_Nombres = "";
         A398Acta_RC13_ComunaId = "";
         A346Acta_TGT_MODELL = "";
         A345Acta_TGT_FZGKOMM = "";
         A348Acta_TGT_MJGI = "";
         A384Acta_PlacaPatente = "";
         A399Acta_RC13_ComunaNombre = "";
         A397Acta_RC13_Ciudad = "";
         A680Acta_GarantiaExtendida = "";
         A887Acta_Mantencion = "";
         A911Acta_Pintura = "";
         A717Acta_ServerFecha = DateTime.MinValue;
         A718Acta_ServerHora = "";
         A360Acta_R13_IdCliente = "";
         A392Acta_RC13_IdCliente = "";
         OV35tbCountry = "";
         // The country starts as "CL" and is replaced by the record's country inside statement 1's
         // loop. Without a row from statement 1, ExecutePrivate returns before the country is
         // used.
         AV35tbCountry = "CL";
         AV14Acta_tgt_faBFAB = "";
         AV15Acta_Usuario = "";
         AV46Acta_RC13_Tratamiento = "";
         AV11Acta_RC13_Correo = "";
         AV10Acta_RC13_Apellidos = "";
         AV12Acta_RC13_Nombres = "";
         AV48Acta_RC13_ComunaId = "";
         AV56Acta_TGT_MODELL = "";
         AV60acta_TGT_FZGKOMM = "";
         AV62Acta_TGT_MJGI = "";
         AV59Acta_PlacaPatente = "";
         AV50Acta_RC13_ComunaNombre = "";
         AV51Acta_RC13_Ciudad = "";
         AV55GtiaTexto = "";
         AV80GtiaTexto2 = "";
         AV83GtiaTexto3 = "";
         Gx_date = DateTime.MinValue;
         Gx_time = "";
         // The session comes from the context. Its values are therefore shared with the PDF and
         // mail procedures that are handed the same context.
         AV16WebSession = context.GetSession();
         // These "N" defaults are replaced by "S" at the start of the mail setup in
         // ExecutePrivate, and then by the country's parameter row if one exists.
         AV70ParCorreoVendedor = "N";
         AV71ParCorreoCCS = "N";
         P00195_A755ParWSCarID = new short[1] ;
         P00195_A29ParCodigo = new short[1] ;
         P00195_A5tbCountry = new String[] {""} ;
         P00195_n5tbCountry = new bool[] {false} ;
         P00195_A848ParCorreoVendedor = new String[] {""} ;
         P00195_n848ParCorreoVendedor = new bool[] {false} ;
         P00195_A849ParCorreoCCS = new String[] {""} ;
         P00195_n849ParCorreoCCS = new bool[] {false} ;
         A848ParCorreoVendedor = "";
         A849ParCorreoCCS = "";
         OV70ParCorreoVendedor = "";
         OV71ParCorreoCCS = "";
         AV41mailMsg = new GXMailMessage();
         AV52MarcaDescripcion = "";
         P00196_A21MarcaCodigo = new String[] {""} ;
         P00196_A417MarcaDescripcion = new String[] {""} ;
         P00196_n417MarcaDescripcion = new bool[] {false} ;
         A21MarcaCodigo = "";
         A417MarcaDescripcion = "";
         OV73MarcaMantencion = "";
         AV73MarcaMantencion = "N";
         P00197_A21MarcaCodigo = new String[] {""} ;
         P00197_A5tbCountry = new String[] {""} ;
         P00197_n5tbCountry = new bool[] {false} ;
         P00197_A675MarcaGtiaArchivo = new String[] {""} ;
         P00197_n675MarcaGtiaArchivo = new bool[] {false} ;
         P00197_A684MarcaGtiaExtArchivo = new String[] {""} ;
         P00197_n684MarcaGtiaExtArchivo = new bool[] {false} ;
         P00197_A871MarcaGtiaExt2Archivo = new String[] {""} ;
         P00197_n871MarcaGtiaExt2Archivo = new bool[] {false} ;
         P00197_A988MarcaGtiaExt4Archivo = new String[] {""} ;
         P00197_n988MarcaGtiaExt4Archivo = new bool[] {false} ;
         P00197_A992MarcaGtiaExt5Archivo = new String[] {""} ;
         P00197_n992MarcaGtiaExt5Archivo = new bool[] {false} ;
         P00197_A996MarcaGtiaExt6Archivo = new String[] {""} ;
         P00197_n996MarcaGtiaExt6Archivo = new bool[] {false} ;
         P00197_A984MarcaGtiaExt7Archivo = new String[] {""} ;
         P00197_n984MarcaGtiaExt7Archivo = new bool[] {false} ;
         P00197_A677MarcaGtiaExtension = new String[] {""} ;
         P00197_n677MarcaGtiaExtension = new bool[] {false} ;
         P00197_A686MarcaGtiaExtExtension = new String[] {""} ;
         P00197_n686MarcaGtiaExtExtension = new bool[] {false} ;
         P00197_A872MarcaGtiaExt2Extension = new String[] {""} ;
         P00197_n872MarcaGtiaExt2Extension = new bool[] {false} ;
         P00197_A987MarcaGtiaExt4Extension = new String[] {""} ;
         P00197_n987MarcaGtiaExt4Extension = new bool[] {false} ;
         P00197_A991MarcaGtiaExt5Extension = new String[] {""} ;
         P00197_n991MarcaGtiaExt5Extension = new bool[] {false} ;
         P00197_A995MarcaGtiaExt6Extension = new String[] {""} ;
         P00197_n995MarcaGtiaExt6Extension = new bool[] {false} ;
         P00197_A983MarcaGtiaExt7Extension = new String[] {""} ;
         P00197_n983MarcaGtiaExt7Extension = new bool[] {false} ;
         P00197_A881MarcaMantencion = new String[] {""} ;
         P00197_n881MarcaMantencion = new bool[] {false} ;
         P00197_A882MarcaGtiaNameArchivo = new String[] {""} ;
         P00197_n882MarcaGtiaNameArchivo = new bool[] {false} ;
         P00197_A883MarcaGtiaExtNameArchivo = new String[] {""} ;
         P00197_n883MarcaGtiaExtNameArchivo = new bool[] {false} ;
         P00197_A884MarcaGtiaExt2NameArchivo = new String[] {""} ;
         P00197_n884MarcaGtiaExt2NameArchivo = new bool[] {false} ;
         P00197_A989MarcaGtiaExt4NameArchivo = new String[] {""} ;
         P00197_n989MarcaGtiaExt4NameArchivo = new bool[] {false} ;
         P00197_A993MarcaGtiaExt5NameArchivo = new String[] {""} ;
         P00197_n993MarcaGtiaExt5NameArchivo = new bool[] {false} ;
         P00197_A997MarcaGtiaExt6NameArchivo = new String[] {""} ;
         P00197_n997MarcaGtiaExt6NameArchivo = new bool[] {false} ;
         P00197_A985MarcaGtiaExt7NameArchivo = new String[] {""} ;
         P00197_n985MarcaGtiaExt7NameArchivo = new bool[] {false} ;
         P00197_A676MarcaGtiaBlob = new String[] {""} ;
         P00197_n676MarcaGtiaBlob = new bool[] {false} ;
         P00197_A685MarcaGtiaExtBlob = new String[] {""} ;
         P00197_n685MarcaGtiaExtBlob = new bool[] {false} ;
         P00197_A875MarcaGtiaExt2Blob = new String[] {""} ;
         P00197_n875MarcaGtiaExt2Blob = new bool[] {false} ;
         P00197_A986MarcaGtiaExt4Blob = new String[] {""} ;
         P00197_n986MarcaGtiaExt4Blob = new bool[] {false} ;
         P00197_A990MarcaGtiaExt5Blob = new String[] {""} ;
         P00197_n990MarcaGtiaExt5Blob = new bool[] {false} ;
         P00197_A994MarcaGtiaExt6Blob = new String[] {""} ;
         P00197_n994MarcaGtiaExt6Blob = new bool[] {false} ;
         P00197_A982MarcaGtiaExt7Blob = new String[] {""} ;
         P00197_n982MarcaGtiaExt7Blob = new bool[] {false} ;
         A675MarcaGtiaArchivo = "";
         A676MarcaGtiaBlob = "";
         A676MarcaGtiaBlob_Filename = "";
         A684MarcaGtiaExtArchivo = "";
         A685MarcaGtiaExtBlob = "";
         A685MarcaGtiaExtBlob_Filename = "";
         A871MarcaGtiaExt2Archivo = "";
         A875MarcaGtiaExt2Blob = "";
         A875MarcaGtiaExt2Blob_Filename = "";
         A988MarcaGtiaExt4Archivo = "";
         A986MarcaGtiaExt4Blob = "";
         A986MarcaGtiaExt4Blob_Filename = "";
         A992MarcaGtiaExt5Archivo = "";
         A990MarcaGtiaExt5Blob = "";
         A990MarcaGtiaExt5Blob_Filename = "";
         A996MarcaGtiaExt6Archivo = "";
         A994MarcaGtiaExt6Blob = "";
         A994MarcaGtiaExt6Blob_Filename = "";
         A984MarcaGtiaExt7Archivo = "";
         A982MarcaGtiaExt7Blob = "";
         A982MarcaGtiaExt7Blob_Filename = "";
         A677MarcaGtiaExtension = "";
         A676MarcaGtiaBlob_Filetype = "";
         A686MarcaGtiaExtExtension = "";
         A685MarcaGtiaExtBlob_Filetype = "";
         A872MarcaGtiaExt2Extension = "";
         A875MarcaGtiaExt2Blob_Filetype = "";
         A987MarcaGtiaExt4Extension = "";
         A986MarcaGtiaExt4Blob_Filetype = "";
         A991MarcaGtiaExt5Extension = "";
         A990MarcaGtiaExt5Blob_Filetype = "";
         A995MarcaGtiaExt6Extension = "";
         A994MarcaGtiaExt6Blob_Filetype = "";
         A983MarcaGtiaExt7Extension = "";
         A982MarcaGtiaExt7Blob_Filetype = "";
         A881MarcaMantencion = "";
         A882MarcaGtiaNameArchivo = "";
         A883MarcaGtiaExtNameArchivo = "";
         A884MarcaGtiaExt2NameArchivo = "";
         A989MarcaGtiaExt4NameArchivo = "";
         A993MarcaGtiaExt5NameArchivo = "";
         A997MarcaGtiaExt6NameArchivo = "";
         A985MarcaGtiaExt7NameArchivo = "";
         AV43cFilePdf = "";
         AV76EmpURLMantencion = "";
         P00198_A31EmpCod = new short[1] ;
         P00198_A5tbCountry = new String[] {""} ;
         P00198_n5tbCountry = new bool[] {false} ;
         P00198_A879EmpURLMantencion = new String[] {""} ;
         P00198_n879EmpURLMantencion = new bool[] {false} ;
         P00198_A880EmpNameMantencion = new String[] {""} ;
         P00198_n880EmpNameMantencion = new bool[] {false} ;
         A879EmpURLMantencion = "";
         A880EmpNameMantencion = "";
         AV74url = "";
         AV75httpClient = new GxHttpClient( context);
         AV77texto = "";
         AV78sdtMantencion = new SdtSdtMantencion(context);
         AV79ruta = "";
         AV38sdtParametros = new SdtSDTParametros(context);
         P00199_A37MUsrCod = new String[] {""} ;
         P00199_A5tbCountry = new String[] {""} ;
         P00199_n5tbCountry = new bool[] {false} ;
         P00199_A27AgenteLocalId = new String[] {""} ;
         P00199_n27AgenteLocalId = new bool[] {false} ;
         P00199_A84MUsrEmail = new String[] {""} ;
         P00199_n84MUsrEmail = new bool[] {false} ;
         P00199_A88MUsrName = new String[] {""} ;
         P00199_n88MUsrName = new bool[] {false} ;
         P00199_A26CODIGOAGENTE = new int[1] ;
         P00199_n26CODIGOAGENTE = new bool[] {false} ;
         A37MUsrCod = "";
         A27AgenteLocalId = "";
         A84MUsrEmail = "";
         A88MUsrName = "";
         AV23AgenteLocalId = "";
         AV30MUsrEmail = "";
         AV31MUsrName = "";
         AV42mailRecipient = new GXMailRecipient();
         P001910_A658VendedorCodigo = new int[1] ;
         P001910_A27AgenteLocalId = new String[] {""} ;
         P001910_n27AgenteLocalId = new bool[] {false} ;
         P001910_A26CODIGOAGENTE = new int[1] ;
         P001910_n26CODIGOAGENTE = new bool[] {false} ;
         P001910_A5tbCountry = new String[] {""} ;
         P001910_n5tbCountry = new bool[] {false} ;
         P001910_A659VendedorNombre = new String[] {""} ;
         P001910_n659VendedorNombre = new bool[] {false} ;
         A659VendedorNombre = "";
         AV36VendedorNombre = "";
         AV57AgenteLocalTaller = "";
         P001911_A27AgenteLocalId = new String[] {""} ;
         P001911_n27AgenteLocalId = new bool[] {false} ;
         P001911_A26CODIGOAGENTE = new int[1] ;
         P001911_n26CODIGOAGENTE = new bool[] {false} ;
         P001911_A5tbCountry = new String[] {""} ;
         P001911_n5tbCountry = new bool[] {false} ;
         P001911_A693AgenteLocalTaller = new String[] {""} ;
         P001911_n693AgenteLocalTaller = new bool[] {false} ;
         A693AgenteLocalTaller = "";
         P001912_A26CODIGOAGENTE = new int[1] ;
         P001912_n26CODIGOAGENTE = new bool[] {false} ;
         P001912_A5tbCountry = new String[] {""} ;
         P001912_n5tbCountry = new bool[] {false} ;
         P001912_A57RZAGENTE = new String[] {""} ;
         P001912_n57RZAGENTE = new bool[] {false} ;
         P001912_A433AgenteNombreCorto = new String[] {""} ;
         P001912_n433AgenteNombreCorto = new bool[] {false} ;
         P001912_A431AgenteDireccion = new String[] {""} ;
         P001912_n431AgenteDireccion = new bool[] {false} ;
         P001912_A430AgenteComuna = new String[] {""} ;
         P001912_n430AgenteComuna = new bool[] {false} ;
         P001912_A429AgenteCiudad = new String[] {""} ;
         P001912_n429AgenteCiudad = new bool[] {false} ;
         P001912_A432AgenteTelefono = new String[] {""} ;
         P001912_n432AgenteTelefono = new bool[] {false} ;
         P001912_A508AgenteCorreo = new String[] {""} ;
         P001912_n508AgenteCorreo = new bool[] {false} ;
         A57RZAGENTE = "";
         A433AgenteNombreCorto = "";
         A431AgenteDireccion = "";
         A430AgenteComuna = "";
         A429AgenteCiudad = "";
         A432AgenteTelefono = "";
         A508AgenteCorreo = "";
         AV34RZAGENTE = "";
         AV39AgenteNombreCorto = "";
         AV21agentedireccion = "";
         AV19agentecomuna = "";
         AV18agenteciudad = "";
         AV24agentetelefono = "";
         AV20agentecorreo = "";
         AV32Nominacion = "";
         GXt_char1 = "";
         GXt_char2 = "";
         P001913_A18Acta_TGT_FGNR = new String[] {""} ;
         P001914_A18Acta_TGT_FGNR = new String[] {""} ;
         P001914_A40000ActaAnexoImagen_GXI = new String[] {""} ;
         P001914_n40000ActaAnexoImagen_GXI = new bool[] {false} ;
         P001914_A410ActaAnexoExt = new String[] {""} ;
         P001914_n410ActaAnexoExt = new bool[] {false} ;
         P001914_A411ActaAnexoName = new String[] {""} ;
         P001914_n411ActaAnexoName = new bool[] {false} ;
         P001914_A19ActaAnexoLinea = new short[1] ;
         P001914_A706ActaAnexoImagen = new String[] {""} ;
         P001914_n706ActaAnexoImagen = new bool[] {false} ;
         P001914_A409ActaAnexoBlob = new String[] {""} ;
         P001914_n409ActaAnexoBlob = new bool[] {false} ;
         A40000ActaAnexoImagen_GXI = "";
         A410ActaAnexoExt = "";
         A411ActaAnexoName = "";
         A706ActaAnexoImagen = "";
         A409ActaAnexoBlob = "";
         AV58ActaAnexoBlob = "";
         AV53cFilePdf2 = "";
         AV54imagetools = new SdtImageTools(context);
         AV25cError = "";
         AV27error = "";
         AV86Acta_ServerFecha = DateTime.MinValue;
         P001915_A18Acta_TGT_FGNR = new String[] {""} ;
         P001915_A383Acta_Combustible = new short[1] ;
         P001915_n383Acta_Combustible = new bool[] {false} ;
         P001915_A717Acta_ServerFecha = new DateTime[] {DateTime.MinValue} ;
         P001915_n717Acta_ServerFecha = new bool[] {false} ;
         AV65mensaje = "";
         AV66ErrorMsg = "";
         P001918_A847AgenteCorreoId = new short[1] ;
         P001918_A26CODIGOAGENTE = new int[1] ;
         P001918_n26CODIGOAGENTE = new bool[] {false} ;
         P001918_A5tbCountry = new String[] {""} ;
         P001918_n5tbCountry = new bool[] {false} ;
         P001918_A860AgenteCorreoPDF = new String[] {""} ;
         P001918_n860AgenteCorreoPDF = new bool[] {false} ;
         P001918_A861AgenteCorreoCedula = new String[] {""} ;
         P001918_n861AgenteCorreoCedula = new bool[] {false} ;
         P001918_A862AgenteCorreoFoto = new String[] {""} ;
         P001918_n862AgenteCorreoFoto = new bool[] {false} ;
         P001918_A858AgenteCorreoGtia = new String[] {""} ;
         P001918_n858AgenteCorreoGtia = new bool[] {false} ;
         P001918_A859AgenteCorreoGtia2 = new String[] {""} ;
         P001918_n859AgenteCorreoGtia2 = new bool[] {false} ;
         P001918_A878AgenteCorreoGtia3 = new String[] {""} ;
         P001918_n878AgenteCorreoGtia3 = new bool[] {false} ;
         P001918_A1002AgenteCorreoGtia4 = new String[] {""} ;
         P001918_n1002AgenteCorreoGtia4 = new bool[] {false} ;
         P001918_A1003AgenteCorreoGtia5 = new String[] {""} ;
         P001918_n1003AgenteCorreoGtia5 = new bool[] {false} ;
         P001918_A1004AgenteCorreoGtia6 = new String[] {""} ;
         P001918_n1004AgenteCorreoGtia6 = new bool[] {false} ;
         P001918_A1005AgenteCorreoGtia7 = new String[] {""} ;
         P001918_n1005AgenteCorreoGtia7 = new bool[] {false} ;
         A860AgenteCorreoPDF = "";
         A861AgenteCorreoCedula = "";
         A862AgenteCorreoFoto = "";
         A858AgenteCorreoGtia = "";
         A859AgenteCorreoGtia2 = "";
         A878AgenteCorreoGtia3 = "";
         A1002AgenteCorreoGtia4 = "";
         A1003AgenteCorreoGtia5 = "";
         A1004AgenteCorreoGtia6 = "";
         A1005AgenteCorreoGtia7 = "";
         P001919_A21MarcaCodigo = new String[] {""} ;
         P001919_A5tbCountry = new String[] {""} ;
         P001919_n5tbCountry = new bool[] {false} ;
         P001919_A852MarcaCorreoPDF = new String[] {""} ;
         P001919_n852MarcaCorreoPDF = new bool[] {false} ;
         P001919_A853MarcaCorreoCedula = new String[] {""} ;
         P001919_n853MarcaCorreoCedula = new bool[] {false} ;
         P001919_A854MarcaCorreoFoto = new String[] {""} ;
         P001919_n854MarcaCorreoFoto = new bool[] {false} ;
         P001919_A850MarcaCorreoGtia = new String[] {""} ;
         P001919_n850MarcaCorreoGtia = new bool[] {false} ;
         P001919_A851MarcaCorreoGtia2 = new String[] {""} ;
         P001919_n851MarcaCorreoGtia2 = new bool[] {false} ;
         P001919_A877MarcaCorreoGtia3 = new String[] {""} ;
         P001919_n877MarcaCorreoGtia3 = new bool[] {false} ;
         P001919_A998MarcaCorreoGtia4 = new String[] {""} ;
         P001919_n998MarcaCorreoGtia4 = new bool[] {false} ;
         P001919_A999MarcaCorreoGtia5 = new String[] {""} ;
         P001919_n999MarcaCorreoGtia5 = new bool[] {false} ;
         P001919_A1000MarcaCorreoGtia6 = new String[] {""} ;
         P001919_n1000MarcaCorreoGtia6 = new bool[] {false} ;
         P001919_A1001MarcaCorreoGtia7 = new String[] {""} ;
         P001919_n1001MarcaCorreoGtia7 = new bool[] {false} ;
         A852MarcaCorreoPDF = "";
         A853MarcaCorreoCedula = "";
         A854MarcaCorreoFoto = "";
         A850MarcaCorreoGtia = "";
         A851MarcaCorreoGtia2 = "";
         A877MarcaCorreoGtia3 = "";
         A998MarcaCorreoGtia4 = "";
         A999MarcaCorreoGtia5 = "";
         A1000MarcaCorreoGtia6 = "";
         A1001MarcaCorreoGtia7 = "";
         P001920_A21MarcaCodigo = new String[] {""} ;
         P001920_A5tbCountry = new String[] {""} ;
         P001920_n5tbCountry = new bool[] {false} ;
         P001920_A571MarcaCCorreo = new String[] {""} ;
         P001920_A572MarcaCTipo = new String[] {""} ;
         P001920_n572MarcaCTipo = new bool[] {false} ;
         A571MarcaCCorreo = "";
         A572MarcaCTipo = "";
         P001921_A24CiudadId = new String[] {""} ;
         P001921_n24CiudadId = new bool[] {false} ;
         P001921_A25ComunaId = new String[] {""} ;
         P001921_A5tbCountry = new String[] {""} ;
         P001921_n5tbCountry = new bool[] {false} ;
         P001921_A657ComunaCarlos = new int[1] ;
         P001921_n657ComunaCarlos = new bool[] {false} ;
         P001921_A424ComunaDescripcion = new String[] {""} ;
         P001921_n424ComunaDescripcion = new bool[] {false} ;
         P001921_A423CiudadDescripcion = new String[] {""} ;
         P001921_n423CiudadDescripcion = new bool[] {false} ;
         A24CiudadId = "";
         A25ComunaId = "";
         A424ComunaDescripcion = "";
         A423CiudadDescripcion = "";
         P001922_A679GtiaModelo = new String[] {""} ;
         P001922_A21MarcaCodigo = new String[] {""} ;
         P001922_A5tbCountry = new String[] {""} ;
         P001922_n5tbCountry = new bool[] {false} ;
         P001922_A682GtiaTexto = new String[] {""} ;
         P001922_n682GtiaTexto = new bool[] {false} ;
         P001922_A874GtiaTexto2 = new String[] {""} ;
         P001922_n874GtiaTexto2 = new bool[] {false} ;
         P001922_A909GtiaTexto3 = new String[] {""} ;
         P001922_n909GtiaTexto3 = new bool[] {false} ;
         P001922_A681GtiaAdjunto = new short[1] ;
         P001922_n681GtiaAdjunto = new bool[] {false} ;
         P001922_A873GtiaAdjunto2 = new short[1] ;
         P001922_n873GtiaAdjunto2 = new bool[] {false} ;
         A679GtiaModelo = "";
         A682GtiaTexto = "";
         A874GtiaTexto2 = "";
         A909GtiaTexto3 = "";
         // pr_finanzas and pr_sytavia are created with no buffer lists. Every statement in this
         // class runs on pr_default.
         pr_finanzas = new DataStoreProvider(context, new GeneXus.Programs.apfinalizaacta__finanzas(),
            new Object[][] {
            }
         );
         pr_sytavia = new DataStoreProvider(context, new GeneXus.Programs.apfinalizaacta__sytavia(),
            new Object[][] {
            }
         );
         // The position in this list is the statement number given to pr_default.execute; for
         // example, index 19 holds the commune buffers that S111 reads. Entries 2, 14 and 15 have
         // no buffers because those statements are only executed with parameters and return no
         // rows.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.apfinalizaacta__default(),
            new Object[][] {
                new Object[] {
               P00192_A374Acta_Folio, P00192_n374Acta_Folio, P00192_A18Acta_TGT_FGNR
               }
               , new Object[] {
               P00193_A383Acta_Combustible, P00193_n383Acta_Combustible, P00193_A18Acta_TGT_FGNR, P00193_A344Acta_TGT_FABFAB, P00193_n344Acta_TGT_FABFAB, P00193_A377Acta_Usuario, P00193_n377Acta_Usuario, P00193_A5tbCountry, P00193_n5tbCountry, P00193_A402Acta_RC13_Vendedor,
               P00193_n402Acta_RC13_Vendedor, P00193_A400Acta_RC13_Tratamiento, P00193_n400Acta_RC13_Tratamiento, P00193_A405Acta_RC13_Correo, P00193_n405Acta_RC13_Correo, P00193_A395Acta_RC13_Apellidos, P00193_n395Acta_RC13_Apellidos, P00193_A394Acta_RC13_Nombres, P00193_n394Acta_RC13_Nombres, P00193_A398Acta_RC13_ComunaId,
               P00193_n398Acta_RC13_ComunaId, P00193_A346Acta_TGT_MODELL, P00193_n346Acta_TGT_MODELL, P00193_A345Acta_TGT_FZGKOMM, P00193_n345Acta_TGT_FZGKOMM, P00193_A348Acta_TGT_MJGI, P00193_n348Acta_TGT_MJGI, P00193_A357Acta_CEDT_HDL, P00193_n357Acta_CEDT_HDL, P00193_A353Acta_TGT_HDL,
               P00193_n353Acta_TGT_HDL, P00193_A384Acta_PlacaPatente, P00193_n384Acta_PlacaPatente, P00193_A655Acta_RC13_ComunaCarlos, P00193_n655Acta_RC13_ComunaCarlos, P00193_A399Acta_RC13_ComunaNombre, P00193_n399Acta_RC13_ComunaNombre, P00193_A397Acta_RC13_Ciudad, P00193_n397Acta_RC13_Ciudad, P00193_A374Acta_Folio,
               P00193_n374Acta_Folio, P00193_A680Acta_GarantiaExtendida, P00193_n680Acta_GarantiaExtendida, P00193_A887Acta_Mantencion, P00193_n887Acta_Mantencion, P00193_A911Acta_Pintura, P00193_n911Acta_Pintura, P00193_A717Acta_ServerFecha, P00193_n717Acta_ServerFecha, P00193_A718Acta_ServerHora,
               P00193_n718Acta_ServerHora, P00193_A360Acta_R13_IdCliente, P00193_n360Acta_R13_IdCliente, P00193_A392Acta_RC13_IdCliente, P00193_n392Acta_RC13_IdCliente
               }
               , new Object[] {
               }
               , new Object[] {
               P00195_A755ParWSCarID, P00195_A29ParCodigo, P00195_A5tbCountry, P00195_A848ParCorreoVendedor, P00195_n848ParCorreoVendedor, P00195_A849ParCorreoCCS, P00195_n849ParCorreoCCS
               }
               , new Object[] {
               P00196_A21MarcaCodigo, P00196_A417MarcaDescripcion, P00196_n417MarcaDescripcion
               }
               , new Object[] {
               P00197_A21MarcaCodigo, P00197_A5tbCountry, P00197_A675MarcaGtiaArchivo, P00197_n675MarcaGtiaArchivo, P00197_A684MarcaGtiaExtArchivo, P00197_n684MarcaGtiaExtArchivo, P00197_A871MarcaGtiaExt2Archivo, P00197_n871MarcaGtiaExt2Archivo, P00197_A988MarcaGtiaExt4Archivo, P00197_n988MarcaGtiaExt4Archivo,
               P00197_A992MarcaGtiaExt5Archivo, P00197_n992MarcaGtiaExt5Archivo, P00197_A996MarcaGtiaExt6Archivo, P00197_n996MarcaGtiaExt6Archivo, P00197_A984MarcaGtiaExt7Archivo, P00197_n984MarcaGtiaExt7Archivo, P00197_A677MarcaGtiaExtension, P00197_n677MarcaGtiaExtension, P00197_A686MarcaGtiaExtExtension, P00197_n686MarcaGtiaExtExtension,
               P00197_A872MarcaGtiaExt2Extension, P00197_n872MarcaGtiaExt2Extension, P00197_A987MarcaGtiaExt4Extension, P00197_n987MarcaGtiaExt4Extension, P00197_A991MarcaGtiaExt5Extension, P00197_n991MarcaGtiaExt5Extension, P00197_A995MarcaGtiaExt6Extension, P00197_n995MarcaGtiaExt6Extension, P00197_A983MarcaGtiaExt7Extension, P00197_n983MarcaGtiaExt7Extension,
               P00197_A881MarcaMantencion, P00197_n881MarcaMantencion, P00197_A882MarcaGtiaNameArchivo, P00197_n882MarcaGtiaNameArchivo, P00197_A883MarcaGtiaExtNameArchivo, P00197_n883MarcaGtiaExtNameArchivo, P00197_A884MarcaGtiaExt2NameArchivo, P00197_n884MarcaGtiaExt2NameArchivo, P00197_A989MarcaGtiaExt4NameArchivo, P00197_n989MarcaGtiaExt4NameArchivo,
               P00197_A993MarcaGtiaExt5NameArchivo, P00197_n993MarcaGtiaExt5NameArchivo, P00197_A997MarcaGtiaExt6NameArchivo, P00197_n997MarcaGtiaExt6NameArchivo, P00197_A985MarcaGtiaExt7NameArchivo, P00197_n985MarcaGtiaExt7NameArchivo, P00197_A676MarcaGtiaBlob, P00197_n676MarcaGtiaBlob, P00197_A685MarcaGtiaExtBlob, P00197_n685MarcaGtiaExtBlob,
               P00197_A875MarcaGtiaExt2Blob, P00197_n875MarcaGtiaExt2Blob, P00197_A986MarcaGtiaExt4Blob, P00197_n986MarcaGtiaExt4Blob, P00197_A990MarcaGtiaExt5Blob, P00197_n990MarcaGtiaExt5Blob, P00197_A994MarcaGtiaExt6Blob, P00197_n994MarcaGtiaExt6Blob, P00197_A982MarcaGtiaExt7Blob, P00197_n982MarcaGtiaExt7Blob
               }
               , new Object[] {
               P00198_A31EmpCod, P00198_A5tbCountry, P00198_A879EmpURLMantencion, P00198_n879EmpURLMantencion, P00198_A880EmpNameMantencion, P00198_n880EmpNameMantencion
               }
               , new Object[] {
               P00199_A37MUsrCod, P00199_A5tbCountry, P00199_n5tbCountry, P00199_A27AgenteLocalId, P00199_n27AgenteLocalId, P00199_A84MUsrEmail, P00199_n84MUsrEmail, P00199_A88MUsrName, P00199_n88MUsrName, P00199_A26CODIGOAGENTE,
               P00199_n26CODIGOAGENTE
               }
               , new Object[] {
               P001910_A658VendedorCodigo, P001910_A27AgenteLocalId, P001910_A26CODIGOAGENTE, P001910_A5tbCountry, P001910_A659VendedorNombre, P001910_n659VendedorNombre
               }
               , new Object[] {
               P001911_A27AgenteLocalId, P001911_A26CODIGOAGENTE, P001911_A5tbCountry, P001911_A693AgenteLocalTaller, P001911_n693AgenteLocalTaller
               }
               , new Object[] {
               P001912_A26CODIGOAGENTE, P001912_A5tbCountry, P001912_A57RZAGENTE, P001912_n57RZAGENTE, P001912_A433AgenteNombreCorto, P001912_n433AgenteNombreCorto, P001912_A431AgenteDireccion, P001912_n431AgenteDireccion, P001912_A430AgenteComuna, P001912_n430AgenteComuna,
               P001912_A429AgenteCiudad, P001912_n429AgenteCiudad, P001912_A432AgenteTelefono, P001912_n432AgenteTelefono, P001912_A508AgenteCorreo, P001912_n508AgenteCorreo
               }
               , new Object[] {
               P001913_A18Acta_TGT_FGNR
               }
               , new Object[] {
               P001914_A18Acta_TGT_FGNR, P001914_A40000ActaAnexoImagen_GXI, P001914_n40000ActaAnexoImagen_GXI, P001914_A410ActaAnexoExt, P001914_n410ActaAnexoExt, P001914_A411ActaAnexoName, P001914_n411ActaAnexoName, P001914_A19ActaAnexoLinea, P001914_A706ActaAnexoImagen, P001914_n706ActaAnexoImagen,
               P001914_A409ActaAnexoBlob, P001914_n409ActaAnexoBlob
               }
               , new Object[] {
               P001915_A18Acta_TGT_FGNR, P001915_A383Acta_Combustible, P001915_n383Acta_Combustible, P001915_A717Acta_ServerFecha, P001915_n717Acta_ServerFecha
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P001918_A847AgenteCorreoId, P001918_A26CODIGOAGENTE, P001918_A5tbCountry, P001918_A860AgenteCorreoPDF, P001918_n860AgenteCorreoPDF, P001918_A861AgenteCorreoCedula, P001918_n861AgenteCorreoCedula, P001918_A862AgenteCorreoFoto, P001918_n862AgenteCorreoFoto, P001918_A858AgenteCorreoGtia,
               P001918_n858AgenteCorreoGtia, P001918_A859AgenteCorreoGtia2, P001918_n859AgenteCorreoGtia2, P001918_A878AgenteCorreoGtia3, P001918_n878AgenteCorreoGtia3, P001918_A1002AgenteCorreoGtia4, P001918_n1002AgenteCorreoGtia4, P001918_A1003AgenteCorreoGtia5, P001918_n1003AgenteCorreoGtia5, P001918_A1004AgenteCorreoGtia6,
               P001918_n1004AgenteCorreoGtia6, P001918_A1005AgenteCorreoGtia7, P001918_n1005AgenteCorreoGtia7
               }
               , new Object[] {
               P001919_A21MarcaCodigo, P001919_A5tbCountry, P001919_A852MarcaCorreoPDF, P001919_n852MarcaCorreoPDF, P001919_A853MarcaCorreoCedula, P001919_n853MarcaCorreoCedula, P001919_A854MarcaCorreoFoto, P001919_n854MarcaCorreoFoto, P001919_A850MarcaCorreoGtia, P001919_n850MarcaCorreoGtia,
               P001919_A851MarcaCorreoGtia2, P001919_n851MarcaCorreoGtia2, P001919_A877MarcaCorreoGtia3, P001919_n877MarcaCorreoGtia3, P001919_A998MarcaCorreoGtia4, P001919_n998MarcaCorreoGtia4, P001919_A999MarcaCorreoGtia5, P001919_n999MarcaCorreoGtia5, P001919_A1000MarcaCorreoGtia6, P001919_n1000MarcaCorreoGtia6,
               P001919_A1001MarcaCorreoGtia7, P001919_n1001MarcaCorreoGtia7
               }
               , new Object[] {
               P001920_A21MarcaCodigo, P001920_A5tbCountry, P001920_A571MarcaCCorreo, P001920_A572MarcaCTipo, P001920_n572MarcaCTipo
               }
               , new Object[] {
               P001921_A24CiudadId, P001921_n24CiudadId, P001921_A25ComunaId, P001921_A5tbCountry, P001921_A657ComunaCarlos, P001921_n657ComunaCarlos, P001921_A424ComunaDescripcion, P001921_n424ComunaDescripcion, P001921_A423CiudadDescripcion, P001921_n423CiudadDescripcion
               }
               , new Object[] {
               P001922_A679GtiaModelo, P001922_A21MarcaCodigo, P001922_A5tbCountry, P001922_A682GtiaTexto, P001922_n682GtiaTexto, P001922_A874GtiaTexto2, P001922_n874GtiaTexto2, P001922_A909GtiaTexto3, P001922_n909GtiaTexto3, P001922_A681GtiaAdjunto,
               P001922_n681GtiaAdjunto, P001922_A873GtiaAdjunto2, P001922_n873GtiaAdjunto2
               }
            }
         );
         // The date and time written into the record come from these calls. They are taken when
         // initialize runs, not when the update executes.
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
      }

      /// <summary>
      /// Reader status: positive while nodes remain, 0 once the input has run out, and negative
      /// when set from nOutParmCount after a failed parameter read.
      /// </summary>
      private short GXSoapError;
      /// <summary>
      /// 0 means no SOAP error. -20000 is a GET without ?wsdl, -20001 a malformed envelope and
      /// -20002 a wrong operation. A positive value is the node position of a failed read, and
      /// other negative values come from the reader's ErrCode.
      /// </summary>
      private short currSoapErr;
      /// <summary>
      /// Set to 1 when the current node was handled; a 0 at the end of a pass turns the pass count
      /// into a negative GXSoapError.
      /// </summary>
      private short readOk;
      /// <summary>
      /// Counts the parameter-loop passes, which is the position reported in the error code.
      /// </summary>
      private short nOutParmCount;
      private short AV85year ;
      /// <summary>
      /// 1 once statement 1 has returned a row. It stays 0 otherwise, which ends the run with the
      /// "Correo ya Enviado Antes" event.
      /// </summary>
      private short AV89GXLvl20 ;
      private short A383Acta_Combustible ;
      private short A755ParWSCarID ;
      private short A29ParCodigo ;
      private short AV69valido ;
      private short A31EmpCod ;
      private short AV37parCodigo ;
      private short A19ActaAnexoLinea ;
      private short AV44codigoCorreo ;
      private short A847AgenteCorreoId ;
      private short AV72ok ;
      private short A681GtiaAdjunto ;
      private short A873GtiaAdjunto2 ;
      private int A402Acta_RC13_Vendedor ;
      private int A357Acta_CEDT_HDL ;
      private int A353Acta_TGT_HDL ;
      private int A655Acta_RC13_ComunaCarlos ;
      private int AV13Acta_RC13_Vendedor ;
      private int AV61Acta_TGT_HDL ;
      private int AV49Acta_RC13_ComunaCarlos ;
      private int A26CODIGOAGENTE ;
      private int AV26CodigoAgente ;
      private int A658VendedorCodigo ;
      private int AV67ErrorCode ;
      private int A657ComunaCarlos ;
      /// <summary>
      /// Folio exchanged with callers and the SOAP response. It is reset to 0, then filled from the
      /// record and from the PDF procedure.
      /// </summary>
      private long AV8acta_folio ;
      private long A374Acta_Folio ;
      private String currSoapErrmsg ;
      private String currMethod ;
      private String sTagName ;
      /// <summary>
      /// Record key taken from the request or the caller. It is the parameter of most record
      /// queries and part of every generated file name.
      /// </summary>
      private String AV17Acta_TGT_FGNR ;
      private String AV68prefijo ;
      private String A18Acta_TGT_FGNR ;
      private String Gx_msg ;
      private String A344Acta_TGT_FABFAB ;
      private String A377Acta_Usuario ;
      private String A5tbCountry ;
      private String A400Acta_RC13_Tratamiento ;
      private String A395Acta_RC13_Apellidos ;
      private String A394Acta_RC13_Nombres ;
      private String A398Acta_RC13_ComunaId ;
      private String A346Acta_TGT_MODELL ;
      private String A345Acta_TGT_FZGKOMM ;
      private String A348Acta_TGT_MJGI ;
      private String A384Acta_PlacaPatente ;
      private String A399Acta_RC13_ComunaNombre ;
      private String A397Acta_RC13_Ciudad ;
      private String A680Acta_GarantiaExtendida ;
      private String A887Acta_Mantencion ;
      private String A911Acta_Pintura ;
      private String A718Acta_ServerHora ;
      private String A360Acta_R13_IdCliente ;
      private String A392Acta_RC13_IdCliente ;
      private String OV35tbCountry ;
      /// <summary>
      /// Country code of the record. It selects parameter rows, brand settings, the agent, the PDF
      /// procedure and the coupon name.
      /// </summary>
      private String AV35tbCountry ;
      private String AV14Acta_tgt_faBFAB ;
      private String AV15Acta_Usuario ;
      private String AV46Acta_RC13_Tratamiento ;
      private String AV10Acta_RC13_Apellidos ;
      private String AV12Acta_RC13_Nombres ;
      private String AV48Acta_RC13_ComunaId ;
      private String AV56Acta_TGT_MODELL ;
      private String AV60acta_TGT_FZGKOMM ;
      private String AV62Acta_TGT_MJGI ;
      private String AV59Acta_PlacaPatente ;
      private String AV50Acta_RC13_ComunaNombre ;
      private String AV51Acta_RC13_Ciudad ;
      private String AV55GtiaTexto ;
      private String AV80GtiaTexto2 ;
      private String AV83GtiaTexto3 ;
      private String Gx_time ;
      /// <summary>
      /// "S" enables the seller copy on the customer mail; the switch below enables the agent mail.
      /// </summary>
      private String AV70ParCorreoVendedor ;
      private String AV71ParCorreoCCS ;
      private String A848ParCorreoVendedor ;
      private String A849ParCorreoCCS ;
      private String OV70ParCorreoVendedor ;
      private String OV71ParCorreoCCS ;
      private String AV52MarcaDescripcion ;
      private String A21MarcaCodigo ;
      private String A417MarcaDescripcion ;
      private String OV73MarcaMantencion ;
      private String AV73MarcaMantencion ;
      private String A675MarcaGtiaArchivo ;
      private String A676MarcaGtiaBlob_Filename ;
      private String A684MarcaGtiaExtArchivo ;
      private String A685MarcaGtiaExtBlob_Filename ;
      private String A871MarcaGtiaExt2Archivo ;
      private String A875MarcaGtiaExt2Blob_Filename ;
      private String A988MarcaGtiaExt4Archivo ;
      private String A986MarcaGtiaExt4Blob_Filename ;
      private String A992MarcaGtiaExt5Archivo ;
      private String A990MarcaGtiaExt5Blob_Filename ;
      private String A996MarcaGtiaExt6Archivo ;
      private String A994MarcaGtiaExt6Blob_Filename ;
      private String A984MarcaGtiaExt7Archivo ;
      private String A982MarcaGtiaExt7Blob_Filename ;
      private String A677MarcaGtiaExtension ;
      private String A676MarcaGtiaBlob_Filetype ;
      private String A686MarcaGtiaExtExtension ;
      private String A685MarcaGtiaExtBlob_Filetype ;
      private String A872MarcaGtiaExt2Extension ;
      private String A875MarcaGtiaExt2Blob_Filetype ;
      private String A987MarcaGtiaExt4Extension ;
      private String A986MarcaGtiaExt4Blob_Filetype ;
      private String A991MarcaGtiaExt5Extension ;
      private String A990MarcaGtiaExt5Blob_Filetype ;
      private String A995MarcaGtiaExt6Extension ;
      private String A994MarcaGtiaExt6Blob_Filetype ;
      private String A983MarcaGtiaExt7Extension ;
      private String A982MarcaGtiaExt7Blob_Filetype ;
      private String A881MarcaMantencion ;
      private String A882MarcaGtiaNameArchivo ;
      private String A883MarcaGtiaExtNameArchivo ;
      private String A884MarcaGtiaExt2NameArchivo ;
      private String A989MarcaGtiaExt4NameArchivo ;
      private String A993MarcaGtiaExt5NameArchivo ;
      private String A997MarcaGtiaExt6NameArchivo ;
      private String A985MarcaGtiaExt7NameArchivo ;
      /// <summary>
      /// Scratch path or blob holder, reused in turn for warranty blobs, the coupon path, the PDF
      /// path and photo sources.
      /// </summary>
      private String AV43cFilePdf ;
      private String AV79ruta ;
      private String A37MUsrCod ;
      private String A27AgenteLocalId ;
      private String A84MUsrEmail ;
      private String A88MUsrName ;
      private String AV23AgenteLocalId ;
      private String AV30MUsrEmail ;
      private String AV31MUsrName ;
      private String A659VendedorNombre ;
      private String AV36VendedorNombre ;
      private String AV57AgenteLocalTaller ;
      private String A693AgenteLocalTaller ;
      private String A57RZAGENTE ;
      private String A433AgenteNombreCorto ;
      private String A431AgenteDireccion ;
      private String A430AgenteComuna ;
      private String A429AgenteCiudad ;
      private String A432AgenteTelefono ;
      private String AV34RZAGENTE ;
      private String AV39AgenteNombreCorto ;
      private String AV21agentedireccion ;
      private String AV19agentecomuna ;
      private String AV18agenteciudad ;
      private String AV24agentetelefono ;
      private String AV32Nominacion ;
      private String GXt_char1 ;
      private String GXt_char2 ;
      private String A410ActaAnexoExt ;
      private String A411ActaAnexoName ;
      private String AV53cFilePdf2 ;
      private String AV25cError ;
      private String AV65mensaje ;
      private String AV66ErrorMsg ;
      private String A860AgenteCorreoPDF ;
      private String A861AgenteCorreoCedula ;
      private String A862AgenteCorreoFoto ;
      private String A858AgenteCorreoGtia ;
      private String A859AgenteCorreoGtia2 ;
      private String A878AgenteCorreoGtia3 ;
      private String A1002AgenteCorreoGtia4 ;
      private String A1003AgenteCorreoGtia5 ;
      private String A1004AgenteCorreoGtia6 ;
      private String A1005AgenteCorreoGtia7 ;
      private String A852MarcaCorreoPDF ;
      private String A853MarcaCorreoCedula ;
      private String A854MarcaCorreoFoto ;
      private String A850MarcaCorreoGtia ;
      private String A851MarcaCorreoGtia2 ;
      private String A877MarcaCorreoGtia3 ;
      private String A998MarcaCorreoGtia4 ;
      private String A999MarcaCorreoGtia5 ;
      private String A1000MarcaCorreoGtia6 ;
      private String A1001MarcaCorreoGtia7 ;
      private String A572MarcaCTipo ;
      private String A24CiudadId ;
      private String A25ComunaId ;
      private String A424ComunaDescripcion ;
      private String A423CiudadDescripcion ;
      private String A679GtiaModelo ;
      private String A682GtiaTexto ;
      private String A874GtiaTexto2 ;
      private String A909GtiaTexto3 ;
      private DateTime A717Acta_ServerFecha ;
      private DateTime Gx_date ;
      private DateTime AV86Acta_ServerFecha ;
      private bool readElement ;
      private bool formatError ;
      private bool sIncludeState ;
      /// <summary>
      /// n-prefixed flags travel with their values into the update statements. ExecutePrivate
      /// clears them before an update so that the value itself is stored.
      /// </summary>
      private bool n374Acta_Folio ;
      private bool n383Acta_Combustible ;
      private bool n344Acta_TGT_FABFAB ;
      private bool n377Acta_Usuario ;
      private bool n5tbCountry ;
      private bool n402Acta_RC13_Vendedor ;
      private bool n400Acta_RC13_Tratamiento ;
      private bool n405Acta_RC13_Correo ;
      private bool n395Acta_RC13_Apellidos ;
      private bool n394Acta_RC13_Nombres ;
      private bool n398Acta_RC13_ComunaId ;
      private bool n346Acta_TGT_MODELL ;
      private bool n345Acta_TGT_FZGKOMM ;
      private bool n348Acta_TGT_MJGI ;
      private bool n357Acta_CEDT_HDL ;
      private bool n353Acta_TGT_HDL ;
      private bool n384Acta_PlacaPatente ;
      private bool n655Acta_RC13_ComunaCarlos ;
      private bool n399Acta_RC13_ComunaNombre ;
      private bool n397Acta_RC13_Ciudad ;
      private bool n680Acta_GarantiaExtendida ;
      private bool n887Acta_Mantencion ;
      private bool n911Acta_Pintura ;
      private bool n717Acta_ServerFecha ;
      private bool n718Acta_ServerHora ;
      private bool n360Acta_R13_IdCliente ;
      private bool n392Acta_RC13_IdCliente ;
      private bool returnInSub ;
      private bool n848ParCorreoVendedor ;
      private bool n849ParCorreoCCS ;
      private bool n417MarcaDescripcion ;
      private bool n675MarcaGtiaArchivo ;
      private bool n684MarcaGtiaExtArchivo ;
      private bool n871MarcaGtiaExt2Archivo ;
      private bool n988MarcaGtiaExt4Archivo ;
      private bool n992MarcaGtiaExt5Archivo ;
      private bool n996MarcaGtiaExt6Archivo ;
      private bool n984MarcaGtiaExt7Archivo ;
      private bool n677MarcaGtiaExtension ;
      private bool n686MarcaGtiaExtExtension ;
      private bool n872MarcaGtiaExt2Extension ;
      private bool n987MarcaGtiaExt4Extension ;
      private bool n991MarcaGtiaExt5Extension ;
      private bool n995MarcaGtiaExt6Extension ;
      private bool n983MarcaGtiaExt7Extension ;
      private bool n881MarcaMantencion ;
      private bool n882MarcaGtiaNameArchivo ;
      private bool n883MarcaGtiaExtNameArchivo ;
      private bool n884MarcaGtiaExt2NameArchivo ;
      private bool n989MarcaGtiaExt4NameArchivo ;
      private bool n993MarcaGtiaExt5NameArchivo ;
      private bool n997MarcaGtiaExt6NameArchivo ;
      private bool n985MarcaGtiaExt7NameArchivo ;
      private bool n676MarcaGtiaBlob ;
      private bool n685MarcaGtiaExtBlob ;
      private bool n875MarcaGtiaExt2Blob ;
      private bool n986MarcaGtiaExt4Blob ;
      private bool n990MarcaGtiaExt5Blob ;
      private bool n994MarcaGtiaExt6Blob ;
      private bool n982MarcaGtiaExt7Blob ;
      private bool n879EmpURLMantencion ;
      private bool n880EmpNameMantencion ;
      private bool n27AgenteLocalId ;
      private bool n84MUsrEmail ;
      private bool n88MUsrName ;
      private bool n26CODIGOAGENTE ;
      private bool n659VendedorNombre ;
      private bool n693AgenteLocalTaller ;
      private bool n57RZAGENTE ;
      private bool n433AgenteNombreCorto ;
      private bool n431AgenteDireccion ;
      private bool n430AgenteComuna ;
      private bool n429AgenteCiudad ;
      private bool n432AgenteTelefono ;
      private bool n508AgenteCorreo ;
      private bool n40000ActaAnexoImagen_GXI ;
      private bool n410ActaAnexoExt ;
      private bool n411ActaAnexoName ;
      private bool n706ActaAnexoImagen ;
      private bool n409ActaAnexoBlob ;
      private bool n860AgenteCorreoPDF ;
      private bool n861AgenteCorreoCedula ;
      private bool n862AgenteCorreoFoto ;
      private bool n858AgenteCorreoGtia ;
      private bool n859AgenteCorreoGtia2 ;
      private bool n878AgenteCorreoGtia3 ;
      private bool n1002AgenteCorreoGtia4 ;
      private bool n1003AgenteCorreoGtia5 ;
      private bool n1004AgenteCorreoGtia6 ;
      private bool n1005AgenteCorreoGtia7 ;
      private bool n852MarcaCorreoPDF ;
      private bool n853MarcaCorreoCedula ;
      private bool n854MarcaCorreoFoto ;
      private bool n850MarcaCorreoGtia ;
      private bool n851MarcaCorreoGtia2 ;
      private bool n877MarcaCorreoGtia3 ;
      private bool n998MarcaCorreoGtia4 ;
      private bool n999MarcaCorreoGtia5 ;
      private bool n1000MarcaCorreoGtia6 ;
      private bool n1001MarcaCorreoGtia7 ;
      private bool n572MarcaCTipo ;
      private bool n24CiudadId ;
      private bool n657ComunaCarlos ;
      private bool n424ComunaDescripcion ;
      private bool n423CiudadDescripcion ;
      private bool n682GtiaTexto ;
      private bool n874GtiaTexto2 ;
      private bool n909GtiaTexto3 ;
      private bool n681GtiaAdjunto ;
      private bool n873GtiaAdjunto2 ;
      private String AV77texto ;
      private String A405Acta_RC13_Correo ;
      private String AV11Acta_RC13_Correo ;
      private String AV76EmpURLMantencion ;
      private String A879EmpURLMantencion ;
      private String A880EmpNameMantencion ;
      private String AV74url ;
      private String A508AgenteCorreo ;
      private String AV20agentecorreo ;
      private String A40000ActaAnexoImagen_GXI ;
      private String AV27error ;
      private String A571MarcaCCorreo ;
      private String A706ActaAnexoImagen ;
      private String A676MarcaGtiaBlob ;
      private String A685MarcaGtiaExtBlob ;
      private String A875MarcaGtiaExt2Blob ;
      private String A986MarcaGtiaExt4Blob ;
      private String A990MarcaGtiaExt5Blob ;
      private String A994MarcaGtiaExt6Blob ;
      private String A982MarcaGtiaExt7Blob ;
      private String A409ActaAnexoBlob ;
      private String AV58ActaAnexoBlob ;
      /// <summary>
      /// SOAP reader, writer, request and response objects. initialize creates them, and they are
      /// used only by webExecute.
      /// </summary>
      private GXXMLReader GXSoapXMLReader ;
      private GXXMLWriter GXSoapXMLWriter ;
      private GxSoapRequest GXSoapHTTPRequest ;
      private GxHttpResponse GXSoapHTTPResponse ;
      private GxHttpClient AV75httpClient ;
      /// <summary>
      /// Web session shared with the called procedures. It carries template values, attachment data
      /// and the PUEDE flags.
      /// </summary>
      private IGxSession AV16WebSession ;
      /// <summary>
      /// One message reused for all three mails. It is cleared before each send so that recipients
      /// do not carry over.
      /// </summary>
      private GXMailMessage AV41mailMsg ;
      /// <summary>
      /// One recipient object is filled and added for each To, CC or BCC entry.
      /// </summary>
      private GXMailRecipient AV42mailRecipient ;
      private SdtSdtMantencion AV78sdtMantencion ;
      private SdtSDTParametros AV38sdtParametros ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Argument fields. executeUdp passes aP1_Acta_TGT_FGNR as the key; these fields are not
      /// otherwise read.
      /// </summary>
      private long aP0_acta_folio ;
      private String aP1_Acta_TGT_FGNR ;
      private IDataStoreProvider pr_finanzas ;
      private IDataStoreProvider pr_sytavia ;
      /// <summary>
      /// Provider for every statement this class runs. The statement number indexes the buffer list
      /// built in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays that each statement fills with the current row's columns. The loops
      /// copy them into the matching A-prefixed fields.
      /// </summary>
      private long[] P00192_A374Acta_Folio ;
      private bool[] P00192_n374Acta_Folio ;
      private String[] P00192_A18Acta_TGT_FGNR ;
      private short[] P00193_A383Acta_Combustible ;
      private bool[] P00193_n383Acta_Combustible ;
      private String[] P00193_A18Acta_TGT_FGNR ;
      private String[] P00193_A344Acta_TGT_FABFAB ;
      private bool[] P00193_n344Acta_TGT_FABFAB ;
      private String[] P00193_A377Acta_Usuario ;
      private bool[] P00193_n377Acta_Usuario ;
      private String[] P00193_A5tbCountry ;
      private bool[] P00193_n5tbCountry ;
      private int[] P00193_A402Acta_RC13_Vendedor ;
      private bool[] P00193_n402Acta_RC13_Vendedor ;
      private String[] P00193_A400Acta_RC13_Tratamiento ;
      private bool[] P00193_n400Acta_RC13_Tratamiento ;
      private String[] P00193_A405Acta_RC13_Correo ;
      private bool[] P00193_n405Acta_RC13_Correo ;
      private String[] P00193_A395Acta_RC13_Apellidos ;
      private bool[] P00193_n395Acta_RC13_Apellidos ;
      private String[] P00193_A394Acta_RC13_Nombres ;
      private bool[] P00193_n394Acta_RC13_Nombres ;
      private String[] P00193_A398Acta_RC13_ComunaId ;
      private bool[] P00193_n398Acta_RC13_ComunaId ;
      private String[] P00193_A346Acta_TGT_MODELL ;
      private bool[] P00193_n346Acta_TGT_MODELL ;
      private String[] P00193_A345Acta_TGT_FZGKOMM ;
      private bool[] P00193_n345Acta_TGT_FZGKOMM ;
      private String[] P00193_A348Acta_TGT_MJGI ;
      private bool[] P00193_n348Acta_TGT_MJGI ;
      private int[] P00193_A357Acta_CEDT_HDL ;
      private bool[] P00193_n357Acta_CEDT_HDL ;
      private int[] P00193_A353Acta_TGT_HDL ;
      private bool[] P00193_n353Acta_TGT_HDL ;
      private String[] P00193_A384Acta_PlacaPatente ;
      private bool[] P00193_n384Acta_PlacaPatente ;
      private int[] P00193_A655Acta_RC13_ComunaCarlos ;
      private bool[] P00193_n655Acta_RC13_ComunaCarlos ;
      private String[] P00193_A399Acta_RC13_ComunaNombre ;
      private bool[] P00193_n399Acta_RC13_ComunaNombre ;
      private String[] P00193_A397Acta_RC13_Ciudad ;
      private bool[] P00193_n397Acta_RC13_Ciudad ;
      private long[] P00193_A374Acta_Folio ;
      private bool[] P00193_n374Acta_Folio ;
      private String[] P00193_A680Acta_GarantiaExtendida ;
      private bool[] P00193_n680Acta_GarantiaExtendida ;
      private String[] P00193_A887Acta_Mantencion ;
      private bool[] P00193_n887Acta_Mantencion ;
      private String[] P00193_A911Acta_Pintura ;
      private bool[] P00193_n911Acta_Pintura ;
      private DateTime[] P00193_A717Acta_ServerFecha ;
      private bool[] P00193_n717Acta_ServerFecha ;
      private String[] P00193_A718Acta_ServerHora ;
      private bool[] P00193_n718Acta_ServerHora ;
      private String[] P00193_A360Acta_R13_IdCliente ;
      private bool[] P00193_n360Acta_R13_IdCliente ;
      private String[] P00193_A392Acta_RC13_IdCliente ;
      private bool[] P00193_n392Acta_RC13_IdCliente ;
      private short[] P00195_A755ParWSCarID ;
      private short[] P00195_A29ParCodigo ;
      private String[] P00195_A5tbCountry ;
      private bool[] P00195_n5tbCountry ;
      private String[] P00195_A848ParCorreoVendedor ;
      private bool[] P00195_n848ParCorreoVendedor ;
      private String[] P00195_A849ParCorreoCCS ;
      private bool[] P00195_n849ParCorreoCCS ;
      private String[] P00196_A21MarcaCodigo ;
      private String[] P00196_A417MarcaDescripcion ;
      private bool[] P00196_n417MarcaDescripcion ;
      private String[] P00197_A21MarcaCodigo ;
      private String[] P00197_A5tbCountry ;
      private bool[] P00197_n5tbCountry ;
      private String[] P00197_A675MarcaGtiaArchivo ;
      private bool[] P00197_n675MarcaGtiaArchivo ;
      private String[] P00197_A684MarcaGtiaExtArchivo ;
      private bool[] P00197_n684MarcaGtiaExtArchivo ;
      private String[] P00197_A871MarcaGtiaExt2Archivo ;
      private bool[] P00197_n871MarcaGtiaExt2Archivo ;
      private String[] P00197_A988MarcaGtiaExt4Archivo ;
      private bool[] P00197_n988MarcaGtiaExt4Archivo ;
      private String[] P00197_A992MarcaGtiaExt5Archivo ;
      private bool[] P00197_n992MarcaGtiaExt5Archivo ;
      private String[] P00197_A996MarcaGtiaExt6Archivo ;
      private bool[] P00197_n996MarcaGtiaExt6Archivo ;
      private String[] P00197_A984MarcaGtiaExt7Archivo ;
      private bool[] P00197_n984MarcaGtiaExt7Archivo ;
      private String[] P00197_A677MarcaGtiaExtension ;
      private bool[] P00197_n677MarcaGtiaExtension ;
      private String[] P00197_A686MarcaGtiaExtExtension ;
      private bool[] P00197_n686MarcaGtiaExtExtension ;
      private String[] P00197_A872MarcaGtiaExt2Extension ;
      private bool[] P00197_n872MarcaGtiaExt2Extension ;
      private String[] P00197_A987MarcaGtiaExt4Extension ;
      private bool[] P00197_n987MarcaGtiaExt4Extension ;
      private String[] P00197_A991MarcaGtiaExt5Extension ;
      private bool[] P00197_n991MarcaGtiaExt5Extension ;
      private String[] P00197_A995MarcaGtiaExt6Extension ;
      private bool[] P00197_n995MarcaGtiaExt6Extension ;
      private String[] P00197_A983MarcaGtiaExt7Extension ;
      private bool[] P00197_n983MarcaGtiaExt7Extension ;
      private String[] P00197_A881MarcaMantencion ;
      private bool[] P00197_n881MarcaMantencion ;
      private String[] P00197_A882MarcaGtiaNameArchivo ;
      private bool[] P00197_n882MarcaGtiaNameArchivo ;
      private String[] P00197_A883MarcaGtiaExtNameArchivo ;
      private bool[] P00197_n883MarcaGtiaExtNameArchivo ;
      private String[] P00197_A884MarcaGtiaExt2NameArchivo ;
      private bool[] P00197_n884MarcaGtiaExt2NameArchivo ;
      private String[] P00197_A989MarcaGtiaExt4NameArchivo ;
      private bool[] P00197_n989MarcaGtiaExt4NameArchivo ;
      private String[] P00197_A993MarcaGtiaExt5NameArchivo ;
      private bool[] P00197_n993MarcaGtiaExt5NameArchivo ;
      private String[] P00197_A997MarcaGtiaExt6NameArchivo ;
      private bool[] P00197_n997MarcaGtiaExt6NameArchivo ;
      private String[] P00197_A985MarcaGtiaExt7NameArchivo ;
      private bool[] P00197_n985MarcaGtiaExt7NameArchivo ;
      private String[] P00197_A676MarcaGtiaBlob ;
      private bool[] P00197_n676MarcaGtiaBlob ;
      private String[] P00197_A685MarcaGtiaExtBlob ;
      private bool[] P00197_n685MarcaGtiaExtBlob ;
      private String[] P00197_A875MarcaGtiaExt2Blob ;
      private bool[] P00197_n875MarcaGtiaExt2Blob ;
      private String[] P00197_A986MarcaGtiaExt4Blob ;
      private bool[] P00197_n986MarcaGtiaExt4Blob ;
      private String[] P00197_A990MarcaGtiaExt5Blob ;
      private bool[] P00197_n990MarcaGtiaExt5Blob ;
      private String[] P00197_A994MarcaGtiaExt6Blob ;
      private bool[] P00197_n994MarcaGtiaExt6Blob ;
      private String[] P00197_A982MarcaGtiaExt7Blob ;
      private bool[] P00197_n982MarcaGtiaExt7Blob ;
      private short[] P00198_A31EmpCod ;
      private String[] P00198_A5tbCountry ;
      private bool[] P00198_n5tbCountry ;
      private String[] P00198_A879EmpURLMantencion ;
      private bool[] P00198_n879EmpURLMantencion ;
      private String[] P00198_A880EmpNameMantencion ;
      private bool[] P00198_n880EmpNameMantencion ;
      private String[] P00199_A37MUsrCod ;
      private String[] P00199_A5tbCountry ;
      private bool[] P00199_n5tbCountry ;
      private String[] P00199_A27AgenteLocalId ;
      private bool[] P00199_n27AgenteLocalId ;
      private String[] P00199_A84MUsrEmail ;
      private bool[] P00199_n84MUsrEmail ;
      private String[] P00199_A88MUsrName ;
      private bool[] P00199_n88MUsrName ;
      private int[] P00199_A26CODIGOAGENTE ;
      private bool[] P00199_n26CODIGOAGENTE ;
      private int[] P001910_A658VendedorCodigo ;
      private String[] P001910_A27AgenteLocalId ;
      private bool[] P001910_n27AgenteLocalId ;
      private int[] P001910_A26CODIGOAGENTE ;
      private bool[] P001910_n26CODIGOAGENTE ;
      private String[] P001910_A5tbCountry ;
      private bool[] P001910_n5tbCountry ;
      private String[] P001910_A659VendedorNombre ;
      private bool[] P001910_n659VendedorNombre ;
      private String[] P001911_A27AgenteLocalId ;
      private bool[] P001911_n27AgenteLocalId ;
      private int[] P001911_A26CODIGOAGENTE ;
      private bool[] P001911_n26CODIGOAGENTE ;
      private String[] P001911_A5tbCountry ;
      private bool[] P001911_n5tbCountry ;
      private String[] P001911_A693AgenteLocalTaller ;
      private bool[] P001911_n693AgenteLocalTaller ;
      private int[] P001912_A26CODIGOAGENTE ;
      private bool[] P001912_n26CODIGOAGENTE ;
      private String[] P001912_A5tbCountry ;
      private bool[] P001912_n5tbCountry ;
      private String[] P001912_A57RZAGENTE ;
      private bool[] P001912_n57RZAGENTE ;
      private String[] P001912_A433AgenteNombreCorto ;
      private bool[] P001912_n433AgenteNombreCorto ;
      private String[] P001912_A431AgenteDireccion ;
      private bool[] P001912_n431AgenteDireccion ;
      private String[] P001912_A430AgenteComuna ;
      private bool[] P001912_n430AgenteComuna ;
      private String[] P001912_A429AgenteCiudad ;
      private bool[] P001912_n429AgenteCiudad ;
      private String[] P001912_A432AgenteTelefono ;
      private bool[] P001912_n432AgenteTelefono ;
      private String[] P001912_A508AgenteCorreo ;
      private bool[] P001912_n508AgenteCorreo ;
      private String[] P001913_A18Acta_TGT_FGNR ;
      private String[] P001914_A18Acta_TGT_FGNR ;
      private String[] P001914_A40000ActaAnexoImagen_GXI ;
      private bool[] P001914_n40000ActaAnexoImagen_GXI ;
      private String[] P001914_A410ActaAnexoExt ;
      private bool[] P001914_n410ActaAnexoExt ;
      private String[] P001914_A411ActaAnexoName ;
      private bool[] P001914_n411ActaAnexoName ;
      private short[] P001914_A19ActaAnexoLinea ;
      private String[] P001914_A706ActaAnexoImagen ;
      private bool[] P001914_n706ActaAnexoImagen ;
      private String[] P001914_A409ActaAnexoBlob ;
      private bool[] P001914_n409ActaAnexoBlob ;
      private SdtImageTools AV54imagetools ;
      private String[] P001915_A18Acta_TGT_FGNR ;
      private short[] P001915_A383Acta_Combustible ;
      private bool[] P001915_n383Acta_Combustible ;
      private DateTime[] P001915_A717Acta_ServerFecha ;
      private bool[] P001915_n717Acta_ServerFecha ;
      private short[] P001918_A847AgenteCorreoId ;
      private int[] P001918_A26CODIGOAGENTE ;
      private bool[] P001918_n26CODIGOAGENTE ;
      private String[] P001918_A5tbCountry ;
      private bool[] P001918_n5tbCountry ;
      private String[] P001918_A860AgenteCorreoPDF ;
      private bool[] P001918_n860AgenteCorreoPDF ;
      private String[] P001918_A861AgenteCorreoCedula ;
      private bool[] P001918_n861AgenteCorreoCedula ;
      private String[] P001918_A862AgenteCorreoFoto ;
      private bool[] P001918_n862AgenteCorreoFoto ;
      private String[] P001918_A858AgenteCorreoGtia ;
      private bool[] P001918_n858AgenteCorreoGtia ;
      private String[] P001918_A859AgenteCorreoGtia2 ;
      private bool[] P001918_n859AgenteCorreoGtia2 ;
      private String[] P001918_A878AgenteCorreoGtia3 ;
      private bool[] P001918_n878AgenteCorreoGtia3 ;
      private String[] P001918_A1002AgenteCorreoGtia4 ;
      private bool[] P001918_n1002AgenteCorreoGtia4 ;
      private String[] P001918_A1003AgenteCorreoGtia5 ;
      private bool[] P001918_n1003AgenteCorreoGtia5 ;
      private String[] P001918_A1004AgenteCorreoGtia6 ;
      private bool[] P001918_n1004AgenteCorreoGtia6 ;
      private String[] P001918_A1005AgenteCorreoGtia7 ;
      private bool[] P001918_n1005AgenteCorreoGtia7 ;
      private String[] P001919_A21MarcaCodigo ;
      private String[] P001919_A5tbCountry ;
      private bool[] P001919_n5tbCountry ;
      private String[] P001919_A852MarcaCorreoPDF ;
      private bool[] P001919_n852MarcaCorreoPDF ;
      private String[] P001919_A853MarcaCorreoCedula ;
      private bool[] P001919_n853MarcaCorreoCedula ;
      private String[] P001919_A854MarcaCorreoFoto ;
      private bool[] P001919_n854MarcaCorreoFoto ;
      private String[] P001919_A850MarcaCorreoGtia ;
      private bool[] P001919_n850MarcaCorreoGtia ;
      private String[] P001919_A851MarcaCorreoGtia2 ;
      private bool[] P001919_n851MarcaCorreoGtia2 ;
      private String[] P001919_A877MarcaCorreoGtia3 ;
      private bool[] P001919_n877MarcaCorreoGtia3 ;
      private String[] P001919_A998MarcaCorreoGtia4 ;
      private bool[] P001919_n998MarcaCorreoGtia4 ;
      private String[] P001919_A999MarcaCorreoGtia5 ;
      private bool[] P001919_n999MarcaCorreoGtia5 ;
      private String[] P001919_A1000MarcaCorreoGtia6 ;
      private bool[] P001919_n1000MarcaCorreoGtia6 ;
      private String[] P001919_A1001MarcaCorreoGtia7 ;
      private bool[] P001919_n1001MarcaCorreoGtia7 ;
      private String[] P001920_A21MarcaCodigo ;
      private String[] P001920_A5tbCountry ;
      private bool[] P001920_n5tbCountry ;
      private String[] P001920_A571MarcaCCorreo ;
      private String[] P001920_A572MarcaCTipo ;
      private bool[] P001920_n572MarcaCTipo ;
      private String[] P001921_A24CiudadId ;
      private bool[] P001921_n24CiudadId ;
      private String[] P001921_A25ComunaId ;
      private String[] P001921_A5tbCountry ;
      private bool[] P001921_n5tbCountry ;
      private int[] P001921_A657ComunaCarlos ;
      private bool[] P001921_n657ComunaCarlos ;
      private String[] P001921_A424ComunaDescripcion ;
      private bool[] P001921_n424ComunaDescripcion ;
      private String[] P001921_A423CiudadDescripcion ;
      private bool[] P001921_n423CiudadDescripcion ;
      private String[] P001922_A679GtiaModelo ;
      private String[] P001922_A21MarcaCodigo ;
      private String[] P001922_A5tbCountry ;
      private bool[] P001922_n5tbCountry ;
      private String[] P001922_A682GtiaTexto ;
      private bool[] P001922_n682GtiaTexto ;
      private String[] P001922_A874GtiaTexto2 ;
      private bool[] P001922_n874GtiaTexto2 ;
      private String[] P001922_A909GtiaTexto3 ;
      private bool[] P001922_n909GtiaTexto3 ;
      private short[] P001922_A681GtiaAdjunto ;
      private bool[] P001922_n681GtiaAdjunto ;
      private short[] P001922_A873GtiaAdjunto2 ;
      private bool[] P001922_n873GtiaAdjunto2 ;
   }

}
