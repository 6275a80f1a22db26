/*
 * Exposes one SOAP operation, Execute, that sends the mail for an acta record keyed by VIN
 * (AV20Acta_TGT_FGNR) and folio, and also lets other procedures run the same logic through
 * execute, executeUdp or executeSubmit. webExecute answers a GET with query string wsdl by writing
 * the service description. Otherwise it parses the SOAP envelope into the five input fields, runs
 * ExecutePrivate and writes back Gx_msg or a SOAP fault. ExecutePrivate loads the record, gathers
 * brand, attachment, maintenance, agent and seller data through numbered pr_default cursors, and
 * places them in session keys. It then calls penviocorreosacta with the prepared AV48mailMsg and
 * updates status rows according to the result. All intermediate state lives in instance fields, so
 * initialize must run before ExecutePrivate, and every cursor index passed to pr_default must
 * match the buffer order registered in initialize.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.XML;
using GeneXus.Utils;
using System;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	/// <summary>
	/// Works both as a SOAP endpoint (webExecute) and as a procedure called from other code
	/// (execute and its variants). Implementing IRequiresSessionState makes ASP.NET give the
	/// request read/write session state. ExecutePrivate needs that because it passes nearly all
	/// mail data through AV67WebSession keys. Inputs, cursor row buffers and intermediate values
	/// are all instance fields, so two runs sharing one instance would overwrite each other's
	/// state.
	/// </summary>
	public class apenviaactavalrero : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Certificate check that ExecutePrivate installs process-wide through ServicePointManager
		/// before the maintenance PDF download. It accepts a server certificate only when
		/// SslPolicyErrors is None. A name mismatch, an untrusted chain or a missing certificate
		/// therefore makes the HTTPS request fail rather than being ignored. ServicePointManager
		/// settings are static, so once this callback is installed it also governs later requests
		/// made through that mechanism anywhere in the process.
		/// </summary>
		private static bool CertificateValidationCallBack( object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
		{
			return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
		}

		/// <summary>
		/// Gate for the maintenance PDF file name before it is appended to the configured folder. A
		/// name passes only if it has no character from Path.GetInvalidFileNameChars, which always
		/// includes '/' and on Windows also '\\', and no ".." anywhere. Example: VIN ABC123 gives
		/// Acta_ABC123_Mantencion.pdf and passes. A VIN containing '/' or ".." fails, and the
		/// download is then not saved. The only caller passes a concatenated string, so name is
		/// never null here.
		/// </summary>
		private static bool IsPlainFileName( string name)
		{
			return ( name.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) < 0 ) && ( name.IndexOf("..", StringComparison.Ordinal) < 0 );
		}

		public override void webExecute( )
		{
			// The SOAP request, reader, writer and response objects used below are created by
			// initialize, so it must run before any GXSoap* field is touched.
			context.SetDefaultTheme("MACOCSS", false);
			initialize();
			// Only Ajax requests skip the XML content type. WSDL output, normal responses and
			// faults all go out as UTF-8 text/xml.
			if ( ! context.isAjaxRequest( ) )
			{
				GXSoapHTTPResponse.AppendHeader("Content-type", "text/xml;charset=utf-8");
			}
			// A GET never reads a SOAP body. Query string exactly "wsdl" (compared lower-cased)
			// returns the service description. Any other GET sets error -20000, so the parse block
			// is skipped and a fault is returned. POST and other methods go straight to the
			// parser.
			if ( StringUtil.StrCmp(StringUtil.Lower( GXSoapHTTPRequest.Method), "get") == 0 )
			{
				if ( StringUtil.StrCmp(StringUtil.Lower( GXSoapHTTPRequest.QueryString), "wsdl") == 0 )
				{
					// Writes the WSDL element by element. Every WriteStartElement is balanced by a
					// WriteEndElement at the same nesting level. To add a parameter, add a
					// five-line element block inside the Execute sequence and leave the closing
					// calls as they are. Parameter names declared here must match the local names
					// the request parser tests. The target namespace ActaEntrega must match the
					// namespace the parser requires.
					GXSoapXMLWriter.OpenResponse(GXSoapHTTPResponse);
					GXSoapXMLWriter.WriteStartDocument("utf-8", 0);
					GXSoapXMLWriter.WriteStartElement("definitions");
					GXSoapXMLWriter.WriteAttribute("name", "pEnviaActaValreRo");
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
					GXSoapXMLWriter.WriteAttribute("name", "pEnviaActaValreRo.Execute");
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteStartElement("sequence");
					// WriteElement writes a complete empty element, and the WriteAttribute calls
					// after it attach to that element. Each input is therefore declared as a
					// required, single-occurrence element: Acta_folio as xsd:long and the other
					// four as xsd:string.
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
					GXSoapXMLWriter.WriteElement("element", "");
					GXSoapXMLWriter.WriteAttribute("minOccurs", "1");
					GXSoapXMLWriter.WriteAttribute("maxOccurs", "1");
					GXSoapXMLWriter.WriteAttribute("name", "Musremail");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteElement("element", "");
					GXSoapXMLWriter.WriteAttribute("minOccurs", "1");
					GXSoapXMLWriter.WriteAttribute("maxOccurs", "1");
					GXSoapXMLWriter.WriteAttribute("name", "Usrcod");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteElement("element", "");
					GXSoapXMLWriter.WriteAttribute("minOccurs", "1");
					GXSoapXMLWriter.WriteAttribute("maxOccurs", "1");
					GXSoapXMLWriter.WriteAttribute("name", "Op");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("element");
					// Response schema: one required string element, Gx_msg, which carries the
					// outcome message set by ExecutePrivate.
					GXSoapXMLWriter.WriteAttribute("name", "pEnviaActaValreRo.ExecuteResponse");
					GXSoapXMLWriter.WriteStartElement("complexType");
					GXSoapXMLWriter.WriteStartElement("sequence");
					GXSoapXMLWriter.WriteElement("element", "");
					GXSoapXMLWriter.WriteAttribute("minOccurs", "1");
					GXSoapXMLWriter.WriteAttribute("maxOccurs", "1");
					GXSoapXMLWriter.WriteAttribute("name", "Gx_msg");
					GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("message");
					GXSoapXMLWriter.WriteAttribute("name", "pEnviaActaValreRo.ExecuteSoapIn");
					GXSoapXMLWriter.WriteElement("part", "");
					GXSoapXMLWriter.WriteAttribute("name", "parameters");
					GXSoapXMLWriter.WriteAttribute("element", "tns:pEnviaActaValreRo.Execute");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("message");
					GXSoapXMLWriter.WriteAttribute("name", "pEnviaActaValreRo.ExecuteSoapOut");
					GXSoapXMLWriter.WriteElement("part", "");
					GXSoapXMLWriter.WriteAttribute("name", "parameters");
					GXSoapXMLWriter.WriteAttribute("element", "tns:pEnviaActaValreRo.ExecuteResponse");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("portType");
					GXSoapXMLWriter.WriteAttribute("name", "pEnviaActaValreRoSoapPort");
					GXSoapXMLWriter.WriteStartElement("operation");
					GXSoapXMLWriter.WriteAttribute("name", "Execute");
					GXSoapXMLWriter.WriteElement("input", "");
					GXSoapXMLWriter.WriteAttribute("message", "wsdlns:pEnviaActaValreRo.ExecuteSoapIn");
					GXSoapXMLWriter.WriteElement("output", "");
					GXSoapXMLWriter.WriteAttribute("message", "wsdlns:pEnviaActaValreRo.ExecuteSoapOut");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteStartElement("binding");
					GXSoapXMLWriter.WriteAttribute("name", "pEnviaActaValreRoSoapBinding");
					GXSoapXMLWriter.WriteAttribute("type", "wsdlns:pEnviaActaValreRoSoapPort");
					GXSoapXMLWriter.WriteElement("soap:binding", "");
					GXSoapXMLWriter.WriteAttribute("style", "document");
					GXSoapXMLWriter.WriteAttribute("transport", "http://schemas.xmlsoap.org/soap/http");
					GXSoapXMLWriter.WriteStartElement("operation");
					GXSoapXMLWriter.WriteAttribute("name", "Execute");
					GXSoapXMLWriter.WriteElement("soap:operation", "");
					// This is the soapAction value published to clients. The parser below never
					// checks it and dispatches only on the name of the first element inside Body.
					GXSoapXMLWriter.WriteAttribute("soapAction", "ActaEntregaaction/APENVIAACTAVALRERO.Execute");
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
					GXSoapXMLWriter.WriteAttribute("name", "pEnviaActaValreRo");
					GXSoapXMLWriter.WriteStartElement("port");
					GXSoapXMLWriter.WriteAttribute("name", "pEnviaActaValreRoSoapPort");
					GXSoapXMLWriter.WriteAttribute("binding", "wsdlns:pEnviaActaValreRoSoapBinding");
					GXSoapXMLWriter.WriteElement("soap:address", "");
					// The endpoint address always uses https. The port is appended only when it is
					// positive and neither 80 nor 443. Str pads the number to width 6 and LTrim
					// strips the padding, so port 8080 yields ":8080" and port 443 yields nothing.
					// The script path and page name follow.
					GXSoapXMLWriter.WriteAttribute("location", "https://"+context.GetServerName()+(((context.GetServerPort()>0)&&(context.GetServerPort()!=80)&&(context.GetServerPort()!=443)) ? ":"+StringUtil.LTrim( StringUtil.Str( (decimal)(context.GetServerPort()), 6, 0)) : "")+context.GetScriptPath()+"apenviaactavalrero.aspx");
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.WriteEndElement();
					GXSoapXMLWriter.Close();
					// Returns before the parse and response blocks, so a WSDL request never runs
					// ExecutePrivate and never reaches the cleanup call at the end.
					return  ;
				}
				else
				{
					// For any non-WSDL GET, the message tells the caller where to fetch the WSDL.
					// It uses the same host and port rule as the WSDL address.
					currSoapErr = -20000;
					currSoapErrmsg = "No SOAP request found. Call https://"+context.GetServerName()+(((context.GetServerPort()>0)&&(context.GetServerPort()!=80)&&(context.GetServerPort()!=443)) ? ":"+StringUtil.LTrim( StringUtil.Str( (decimal)(context.GetServerPort()), 6, 0)) : "")+context.GetScriptPath()+"apenviaactavalrero.aspx?wsdl to get the WSDL.";
				}
			}
			// Parsing phase, entered only when no GET error was set.
			if ( currSoapErr == 0 )
			{
				GXSoapXMLReader.OpenRequest(GXSoapHTTPRequest);
				// External entities in the request are not resolved and comments are skipped, so
				// neither affects which nodes the loops below see.
				GXSoapXMLReader.ReadExternalEntities = 0 ;
				GXSoapXMLReader.IgnoreComments = 1 ;
				// Reads node by node until a name containing Body, recording namespace prefixes
				// from the Envelope and from the Body. If the input ends first, GXSoapError stays
				// 0, and the classification block below turns that into -20001 "Malformed SOAP
				// message.".
				GXSoapError = GXSoapXMLReader.Read();
				while ( GXSoapError > 0 )
				{
					if ( StringUtil.StringSearch( GXSoapXMLReader.Name, "Envelope", 1) > 0 )
					{
						SetPrefixesFromReader( GXSoapXMLReader );
					}
					if ( StringUtil.StringSearch( GXSoapXMLReader.Name, "Body", 1) > 0 )
					{
						SetPrefixesFromReader( GXSoapXMLReader );
						break;
					}
					GXSoapError = GXSoapXMLReader.Read();
				}
				if ( GXSoapError > 0 )
				{
					// Reads the first node inside Body, which must be the operation element. Its
					// name plus "&" is searched for "Execute&", which holds only when the name
					// ends in Execute. pEnviaActaValreRo.Execute passes, while
					// pEnviaActaValreRo.ExecuteResponse does not and produces error -20002.
					GXSoapError = GXSoapXMLReader.Read();
					if ( GXSoapError > 0 )
					{
						SetPrefixesFromReader( GXSoapXMLReader );
						currMethod = GXSoapXMLReader.Name;
						if ( ( StringUtil.StringSearch( currMethod + "&", "Execute&", 1) > 0 ) || ( currSoapErr != 0 ) )
						{
							if ( currSoapErr == 0 )
							{
								formatError = false;
								sTagName = GXSoapXMLReader.Name;
								// A self-closing operation element carries no parameters, so no
								// input field is set from the request on that path.
								if ( GXSoapXMLReader.IsSimple == 0 )
								{
									GXSoapError = GXSoapXMLReader.Read();
									nOutParmCount = 0;
									// Walks the children until the operation's closing tag (same
									// name as sTagName with NodeType not 1) or until a read fails.
									// One pass can consume several nodes, because each matched
									// parameter reads the next node before the following test
									// runs. Parameters may therefore arrive in any order, and
									// consecutive ones can be handled in a single pass.
									while ( ( ( StringUtil.StrCmp(GXSoapXMLReader.Name, sTagName) != 0 ) || ( GXSoapXMLReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
									{
										// readOk starts at 0 on each pass. Any matched parameter
										// or the skip branch sets it to 1. readElement tells the
										// skip branch whether something matched.
										readOk = 0;
										readElement = false;
										SetNamedPrefixesFromReader( GXSoapXMLReader );
										// A parameter matches only on local name, on NodeType not
										// being 2, and on the ActaEntrega namespace. The same
										// element in another namespace or with no namespace is not
										// matched and falls to the skip branch. The value is taken
										// from the reader's current node.
										if ( StringUtil.StrCmp2( GXSoapXMLReader.LocalName, "Acta_folio") && ( GXSoapXMLReader.NodeType != 2 ) && ( StringUtil.StrCmp(GXSoapXMLReader.NamespaceURI, "ActaEntrega") == 0 ) )
										{
											// The text is parsed with '.' as decimal separator and
											// rounded to 18 decimals, then the cast to long drops
											// any fraction: "125" gives 125 and "12.7" gives 12. A
											// folio of 0 sends ExecutePrivate into record creation
											// instead of mailing.
											AV8acta_folio = (long)(Math.Round(NumberUtil.Val( GXSoapXMLReader.Value, "."), 18, MidpointRounding.ToEven));
											readElement = true;
											if ( GXSoapError > 0 )
											{
												readOk = 1;
											}
											GXSoapError = GXSoapXMLReader.Read();
										}
										if ( StringUtil.StrCmp2( GXSoapXMLReader.LocalName, "Acta_tgt_fgnr") && ( GXSoapXMLReader.NodeType != 2 ) && ( StringUtil.StrCmp(GXSoapXMLReader.NamespaceURI, "ActaEntrega") == 0 ) )
										{
											AV20Acta_TGT_FGNR = GXSoapXMLReader.Value;
											readElement = true;
											if ( GXSoapError > 0 )
											{
												readOk = 1;
											}
											GXSoapError = GXSoapXMLReader.Read();
										}
										if ( StringUtil.StrCmp2( GXSoapXMLReader.LocalName, "Musremail") && ( GXSoapXMLReader.NodeType != 2 ) && ( StringUtil.StrCmp(GXSoapXMLReader.NamespaceURI, "ActaEntrega") == 0 ) )
										{
											AV53MUsrEmail = GXSoapXMLReader.Value;
											readElement = true;
											if ( GXSoapError > 0 )
											{
												readOk = 1;
											}
											GXSoapError = GXSoapXMLReader.Read();
										}
										if ( StringUtil.StrCmp2( GXSoapXMLReader.LocalName, "Usrcod") && ( GXSoapXMLReader.NodeType != 2 ) && ( StringUtil.StrCmp(GXSoapXMLReader.NamespaceURI, "ActaEntrega") == 0 ) )
										{
											AV64usrCod = GXSoapXMLReader.Value;
											readElement = true;
											if ( GXSoapError > 0 )
											{
												readOk = 1;
											}
											GXSoapError = GXSoapXMLReader.Read();
										}
										if ( StringUtil.StrCmp2( GXSoapXMLReader.LocalName, "Op") && ( GXSoapXMLReader.NodeType != 2 ) && ( StringUtil.StrCmp(GXSoapXMLReader.NamespaceURI, "ActaEntrega") == 0 ) )
										{
											AV89Op = GXSoapXMLReader.Value;
											readElement = true;
											if ( GXSoapError > 0 )
											{
												readOk = 1;
											}
											GXSoapError = GXSoapXMLReader.Read();
										}
										// Nothing matched on this pass, for example whitespace, an
										// unknown element or an end tag. The node is counted as
										// read and skipped, so extra elements never fail the call.
										if ( ! readElement )
										{
											readOk = 1;
											GXSoapError = GXSoapXMLReader.Read();
										}
										// nOutParmCount counts loop passes. When a pass fails, the
										// error text receives the tag name and the raw XML, and
										// GXSoapError becomes minus the pass count. A failure on
										// the third pass gives -3, which ends the loop and later
										// becomes currSoapErr 3 with this text as the fault
										// string.
										nOutParmCount = (short)(nOutParmCount+1);
										if ( ( readOk == 0 ) || ( formatError ) )
										{
											context.sSOAPErrMsg += "Error reading "+sTagName+StringUtil.NewLine( );
											context.sSOAPErrMsg += "Message: "+GXSoapXMLReader.ReadRawXML();
											GXSoapError = (short)(nOutParmCount*-1);
										}
									}
								}
							}
						}
						else
						{
							// Any other operation name is rejected without reading its children,
							// and the response still carries a fault because currSoapErr is
							// non-zero.
							currSoapErr = -20002;
							currSoapErrmsg = "Wrong method called. Expected method: Execute";
						}
					}
				}
				GXSoapXMLReader.Close();
			}
			// Turns the parse outcome into one error code, checked in this order. A failed
			// parameter pass gives a positive count. A reader error gives -ErrCode. A 0 read
			// status, meaning the input ended early, gives -20001. Only a positive status leaves
			// currSoapErr at 0 so ExecutePrivate runs. Codes set earlier (-20000, -20002) survive
			// because this block runs only while currSoapErr is still 0.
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
							currSoapErr = -20001;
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
			if ( currSoapErr == 0 )
			{
				// Runs the business logic on the fields the parser filled; the result comes back
				// in Gx_msg.
				ExecutePrivate();
			}
			// Connections are closed before the response is written, and nothing that follows
			// touches a data store.
			context.CloseConnections();
			// Response phase: the envelope declares the SOAP-ENV, xsd, SOAP-ENC and xsi prefixes
			// and is always written, even when no Body follows.
			sIncludeState = true;
			GXSoapXMLWriter.OpenResponse(GXSoapHTTPResponse);
			GXSoapXMLWriter.WriteStartDocument("utf-8", 0);
			GXSoapXMLWriter.WriteStartElement("SOAP-ENV:Envelope");
			GXSoapXMLWriter.WriteAttribute("xmlns:SOAP-ENV", "http://schemas.xmlsoap.org/soap/envelope/");
			GXSoapXMLWriter.WriteAttribute("xmlns:xsd", "http://www.w3.org/2001/XMLSchema");
			GXSoapXMLWriter.WriteAttribute("xmlns:SOAP-ENC", "http://schemas.xmlsoap.org/soap/encoding/");
			GXSoapXMLWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
			// The Body is written when the operation name matched or an error is set. Success
			// writes ExecuteResponse containing Gx_msg. Failure nests a SOAP Fault inside
			// ExecuteResponse with faultcode Client, the message, and the numeric code as detail.
			// For example, -20002 becomes "-20002" after Str pads it to 10 characters and Trim
			// removes the padding.
			if ( ( StringUtil.StringSearch( currMethod + "&", "Execute&", 1) > 0 ) || ( currSoapErr != 0 ) )
			{
				GXSoapXMLWriter.WriteStartElement("SOAP-ENV:Body");
				GXSoapXMLWriter.WriteStartElement("pEnviaActaValreRo.ExecuteResponse");
				GXSoapXMLWriter.WriteAttribute("xmlns", "ActaEntrega");
				if ( currSoapErr == 0 )
				{
					GXSoapXMLWriter.WriteElement("Gx_msg", Gx_msg);
					GXSoapXMLWriter.WriteAttribute("xmlns", "ActaEntrega");
				}
				else
				{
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
			// cleanup closes cursors and, when IsMain is true, the connections too, then calls
			// ExitApp.
			cleanup();
		}

		/// <summary>
		/// Default constructor, used when the class serves the web request itself. It creates its
		/// own context, loads the data stores and sets IsMain, which tells cleanup to close the
		/// connections this instance owns.
		/// </summary>
		public apenviaactavalrero( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS", false);
		}

		/// <summary>
		/// Constructor for calls from other procedures. It shares the caller's context and sets
		/// IsMain false, so cleanup leaves the caller's connections open. Data stores are looked up
		/// in that context but not loaded here.
		/// </summary>
		public apenviaactavalrero( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Direct entry point. It copies the five inputs into the same fields the SOAP parser fills
		/// and clears Gx_msg. initialize does not touch these input fields, but it resets defaults
		/// such as country CL and mail flags N, and builds the session, mail objects and pr_default
		/// that ExecutePrivate relies on. It then runs ExecutePrivate and hands back Gx_msg.
		/// </summary>
		public void execute( long aP0_acta_folio ,
							 string aP1_Acta_TGT_FGNR ,
							 string aP2_MUsrEmail ,
							 string aP3_usrCod ,
							 string aP4_Op ,
							 out string aP5_Gx_msg )
		{
			this.AV8acta_folio = aP0_acta_folio;
			this.AV20Acta_TGT_FGNR = aP1_Acta_TGT_FGNR;
			this.AV53MUsrEmail = aP2_MUsrEmail;
			this.AV64usrCod = aP3_usrCod;
			this.AV89Op = aP4_Op;
			this.Gx_msg = "" ;
			initialize();
			ExecutePrivate();
			aP5_Gx_msg=this.Gx_msg;
		}

		/// <summary>
		/// Returns the message instead of using an out parameter. execute writes the out value into
		/// the aP5_Gx_msg field, and Gx_msg, which holds the same string, is returned.
		/// </summary>
		public string executeUdp( long aP0_acta_folio ,
								  string aP1_Acta_TGT_FGNR ,
								  string aP2_MUsrEmail ,
								  string aP3_usrCod ,
								  string aP4_Op )
		{
			execute(aP0_acta_folio, aP1_Acta_TGT_FGNR, aP2_MUsrEmail, aP3_usrCod, aP4_Op, out aP5_Gx_msg);
			return Gx_msg ;
		}

		/// <summary>
		/// Same input handling as execute, but the run is handed to SubmitImpl from the base class
		/// rather than to initialize and ExecutePrivate directly. The out value is whatever Gx_msg
		/// holds when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( long aP0_acta_folio ,
								   string aP1_Acta_TGT_FGNR ,
								   string aP2_MUsrEmail ,
								   string aP3_usrCod ,
								   string aP4_Op ,
								   out string aP5_Gx_msg )
		{
			this.AV8acta_folio = aP0_acta_folio;
			this.AV20Acta_TGT_FGNR = aP1_Acta_TGT_FGNR;
			this.AV53MUsrEmail = aP2_MUsrEmail;
			this.AV64usrCod = aP3_usrCod;
			this.AV89Op = aP4_Op;
			this.Gx_msg = "" ;
			SubmitImpl();
			aP5_Gx_msg=this.Gx_msg;
		}

		/// <summary>
		/// Main logic. A blank VIN ends the call at once. Folio 0 creates a record through
		/// pcreaactalogicpic and answers "Crea Acta". Otherwise it loads the record and stops with
		/// "Sin Correo Cliente Acta" when the client mail is blank. Else it builds the mail:
		/// attachments, coupon and maintenance PDF go into session keys and recipients into
		/// AV48mailMsg. penviocorreosacta then sends it, and status rows are updated according to
		/// the result. Gx_msg carries the outcome for every entry path.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV83year = 2024;
			// Parameter code 3 selects both the mail-flag row read by cursor 1 and the PDF folder
			// returned by dpparametros.
			AV56parCodigo = 3;
			// RTrim then Len means a VIN of only spaces counts as blank. In that case Gx_msg stays
			// as the caller left it, which is "" when called through execute.
			if ( StringUtil.Len( StringUtil.RTrim( AV20Acta_TGT_FGNR)) == 0 )
			{
				cleanup();
				return  ;
			}
			// Folio 0 means a new record. pcreaactalogicpic receives the folio by reference
			// through the int GXt_int1 and also gets usrCod and Op by reference, so it may change
			// them. The returned folio is widened back to long. No mail is sent on this branch.
			if ( AV8acta_folio == 0 )
			{
				GXt_int1 = (int)(AV8acta_folio);
				new pcreaactalogicpic(context ).execute(  AV20Acta_TGT_FGNR,  AV53MUsrEmail, ref  GXt_int1, ref  AV64usrCod, ref  AV89Op) ;
				AV8acta_folio = (long)(GXt_int1);
				Gx_msg = "Crea Acta";
			}
			else
			{
				// The prefix is cleared first; it is set again only when the record's two client
				// id columns differ.
				AV59prefijo = "";
				/* Using cursor P003X2 */
				pr_default.dynParam(0, new Object[]{ new Object[]{
													 AV64usrCod ,
													 A383Acta_Combustible ,
													 A374Acta_Folio ,
													 AV8acta_folio ,
													 AV20Acta_TGT_FGNR ,
													 A18Acta_TGT_FGNR } ,
													 new int[]{
													 2, 10, 4, 10, 4
													 }
				});
				// Cursor 0 looks the record up by VIN and folio, with usrCod and the listed values
				// handed to dynParam before execution. Only the first row is used, because the
				// loop breaks after one pass. With no match the AV fields keep their initialize
				// values, so the client mail stays empty and the call ends with "Sin Correo
				// Cliente Acta".
				pr_default.execute(0, new Object[] {AV20Acta_TGT_FGNR, AV8acta_folio});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A383Acta_Combustible = P003X2_A383Acta_Combustible[0] ;
					n383Acta_Combustible = P003X2_n383Acta_Combustible[0] ;
					A18Acta_TGT_FGNR = P003X2_A18Acta_TGT_FGNR[0] ;
					A374Acta_Folio = P003X2_A374Acta_Folio[0] ;
					n374Acta_Folio = P003X2_n374Acta_Folio[0] ;
					A344Acta_TGT_FABFAB = P003X2_A344Acta_TGT_FABFAB[0] ;
					n344Acta_TGT_FABFAB = P003X2_n344Acta_TGT_FABFAB[0] ;
					A377Acta_Usuario = P003X2_A377Acta_Usuario[0] ;
					n377Acta_Usuario = P003X2_n377Acta_Usuario[0] ;
					A5tbCountry = P003X2_A5tbCountry[0] ;
					n5tbCountry = P003X2_n5tbCountry[0] ;
					A402Acta_RC13_Vendedor = P003X2_A402Acta_RC13_Vendedor[0] ;
					n402Acta_RC13_Vendedor = P003X2_n402Acta_RC13_Vendedor[0] ;
					A400Acta_RC13_Tratamiento = P003X2_A400Acta_RC13_Tratamiento[0] ;
					n400Acta_RC13_Tratamiento = P003X2_n400Acta_RC13_Tratamiento[0] ;
					A405Acta_RC13_Correo = P003X2_A405Acta_RC13_Correo[0] ;
					n405Acta_RC13_Correo = P003X2_n405Acta_RC13_Correo[0] ;
					A395Acta_RC13_Apellidos = P003X2_A395Acta_RC13_Apellidos[0] ;
					n395Acta_RC13_Apellidos = P003X2_n395Acta_RC13_Apellidos[0] ;
					A394Acta_RC13_Nombres = P003X2_A394Acta_RC13_Nombres[0] ;
					n394Acta_RC13_Nombres = P003X2_n394Acta_RC13_Nombres[0] ;
					A346Acta_TGT_MODELL = P003X2_A346Acta_TGT_MODELL[0] ;
					n346Acta_TGT_MODELL = P003X2_n346Acta_TGT_MODELL[0] ;
					A345Acta_TGT_FZGKOMM = P003X2_A345Acta_TGT_FZGKOMM[0] ;
					n345Acta_TGT_FZGKOMM = P003X2_n345Acta_TGT_FZGKOMM[0] ;
					A348Acta_TGT_MJGI = P003X2_A348Acta_TGT_MJGI[0] ;
					n348Acta_TGT_MJGI = P003X2_n348Acta_TGT_MJGI[0] ;
					A357Acta_CEDT_HDL = P003X2_A357Acta_CEDT_HDL[0] ;
					n357Acta_CEDT_HDL = P003X2_n357Acta_CEDT_HDL[0] ;
					A353Acta_TGT_HDL = P003X2_A353Acta_TGT_HDL[0] ;
					n353Acta_TGT_HDL = P003X2_n353Acta_TGT_HDL[0] ;
					A384Acta_PlacaPatente = P003X2_A384Acta_PlacaPatente[0] ;
					n384Acta_PlacaPatente = P003X2_n384Acta_PlacaPatente[0] ;
					A360Acta_R13_IdCliente = P003X2_A360Acta_R13_IdCliente[0] ;
					n360Acta_R13_IdCliente = P003X2_n360Acta_R13_IdCliente[0] ;
					A392Acta_RC13_IdCliente = P003X2_A392Acta_RC13_IdCliente[0] ;
					n392Acta_RC13_IdCliente = P003X2_n392Acta_RC13_IdCliente[0] ;
					// OV63tbCountry keeps the previous country before AV63tbCountry takes the
					// record's country. Most later lookups filter on that new country.
					OV63tbCountry = AV63tbCountry;
					AV19Acta_tgt_faBFAB = A344Acta_TGT_FABFAB;
					AV25Acta_Usuario = A377Acta_Usuario;
					AV63tbCountry = A5tbCountry;
					AV18Acta_RC13_Vendedor = A402Acta_RC13_Vendedor;
					AV17Acta_RC13_Tratamiento = A400Acta_RC13_Tratamiento;
					AV15Acta_RC13_Correo = A405Acta_RC13_Correo;
					AV10Acta_RC13_Apellidos = A395Acta_RC13_Apellidos;
					AV16Acta_RC13_Nombres = A394Acta_RC13_Nombres;
					AV24Acta_TGT_MODELL = A346Acta_TGT_MODELL;
					AV21acta_TGT_FZGKOMM = A345Acta_TGT_FZGKOMM;
					AV23Acta_TGT_MJGI = A348Acta_TGT_MJGI;
					// The agent code prefers CEDT_HDL and falls back to TGT_HDL only when it is 0.
					// Example: CEDT_HDL 0 and TGT_HDL 1234 give AV22 1234, AV39CodigoAgente 1234
					// and AV32AgenteLocalId "1234" (Str width 6, then Trim). Cursors 5 to 7 filter
					// on these, and the maintenance URL uses the number.
					AV22Acta_TGT_HDL = A357Acta_CEDT_HDL;
					if ( AV22Acta_TGT_HDL == 0 )
					{
						AV22Acta_TGT_HDL = A353Acta_TGT_HDL;
					}
					AV32AgenteLocalId = StringUtil.Trim( StringUtil.Str( (decimal)(AV22Acta_TGT_HDL), 6, 0));
					AV39CodigoAgente = AV22Acta_TGT_HDL;
					AV9Acta_PlacaPatente = A384Acta_PlacaPatente;
					// When the two client id columns differ, the session key "#PREFIJO#" gets PO
					// plus the trimmed country, so country CL gives POCL.
					if ( StringUtil.StrCmp(A392Acta_RC13_IdCliente, A360Acta_R13_IdCliente) != 0 )
					{
						AV59prefijo = "PO" + StringUtil.Trim( A5tbCountry);
						AV67WebSession.Set("#PREFIJO#", AV59prefijo);
					}
					// S111 must run after the brand, country and model fields above are set,
					// because it filters on them. It writes adj2 and adj3, and adj3 can later be
					// overwritten by the brand attachment step.
					S111 ();
					if ( returnInSub )
					{
						// Early exit requested by S111: the open cursor is closed before cleanup
						// so it is not left pending.
						pr_default.close(0);
						cleanup();
						return  ;
					}
					if (true) break;
				}
				pr_default.close(0);
				// Mail is attempted only when the record has a client mail, and RTrim makes an
				// all-space value count as empty.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15Acta_RC13_Correo)) )
				{
					Gx_msg = "Sin Correo Cliente Acta";
				}
				else
				{
					// Both mail flags start at S here, replacing the N that initialize set. If
					// cursor 1 finds no row for the country and code 3, the seller copy and the
					// agent blind copy are still added. When a row exists, its first row replaces
					// both flags.
					AV68ParCorreoVendedor = "S";
					AV69ParCorreoCCS = "S";
					/* Using cursor P003X3 */
					pr_default.execute(1, new Object[] {AV63tbCountry, AV56parCodigo});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A755ParWSCarID = P003X3_A755ParWSCarID[0] ;
						A29ParCodigo = P003X3_A29ParCodigo[0] ;
						A5tbCountry = P003X3_A5tbCountry[0] ;
						n5tbCountry = P003X3_n5tbCountry[0] ;
						A848ParCorreoVendedor = P003X3_A848ParCorreoVendedor[0] ;
						n848ParCorreoVendedor = P003X3_n848ParCorreoVendedor[0] ;
						A849ParCorreoCCS = P003X3_A849ParCorreoCCS[0] ;
						n849ParCorreoCCS = P003X3_n849ParCorreoCCS[0] ;
						OV68ParCorreoVendedor = AV68ParCorreoVendedor;
						OV69ParCorreoCCS = AV69ParCorreoCCS;
						AV68ParCorreoVendedor = A848ParCorreoVendedor;
						AV69ParCorreoCCS = A849ParCorreoCCS;
						if (true) break;
					}
					pr_default.close(1);
					// Clear empties the message, so its recipients are only those added below.
					AV48mailMsg.Clear();
					AV51MarcaDescripcion = "";
					/* Using cursor P003X4 */
					pr_default.execute(2, new Object[] {AV19Acta_tgt_faBFAB});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A21MarcaCodigo = P003X4_A21MarcaCodigo[0] ;
						A417MarcaDescripcion = P003X4_A417MarcaDescripcion[0] ;
						n417MarcaDescripcion = P003X4_n417MarcaDescripcion[0] ;
						OV71MarcaMantencion = AV71MarcaMantencion;
						AV51MarcaDescripcion = A417MarcaDescripcion;
						/* Using cursor P003X5 */
						pr_default.execute(3, new Object[] {AV63tbCountry, A21MarcaCodigo});
						while ( (pr_default.getStatus(3) != 101) )
						{
							A5tbCountry = P003X5_A5tbCountry[0] ;
							n5tbCountry = P003X5_n5tbCountry[0] ;
							A675MarcaGtiaArchivo = P003X5_A675MarcaGtiaArchivo[0] ;
							n675MarcaGtiaArchivo = P003X5_n675MarcaGtiaArchivo[0] ;
							A676MarcaGtiaBlob_Filename = A675MarcaGtiaArchivo;
							A684MarcaGtiaExtArchivo = P003X5_A684MarcaGtiaExtArchivo[0] ;
							n684MarcaGtiaExtArchivo = P003X5_n684MarcaGtiaExtArchivo[0] ;
							A685MarcaGtiaExtBlob_Filename = A684MarcaGtiaExtArchivo;
							A871MarcaGtiaExt2Archivo = P003X5_A871MarcaGtiaExt2Archivo[0] ;
							n871MarcaGtiaExt2Archivo = P003X5_n871MarcaGtiaExt2Archivo[0] ;
							A875MarcaGtiaExt2Blob_Filename = A871MarcaGtiaExt2Archivo;
							A988MarcaGtiaExt4Archivo = P003X5_A988MarcaGtiaExt4Archivo[0] ;
							n988MarcaGtiaExt4Archivo = P003X5_n988MarcaGtiaExt4Archivo[0] ;
							A986MarcaGtiaExt4Blob_Filename = A988MarcaGtiaExt4Archivo;
							A992MarcaGtiaExt5Archivo = P003X5_A992MarcaGtiaExt5Archivo[0] ;
							n992MarcaGtiaExt5Archivo = P003X5_n992MarcaGtiaExt5Archivo[0] ;
							A990MarcaGtiaExt5Blob_Filename = A992MarcaGtiaExt5Archivo;
							A996MarcaGtiaExt6Archivo = P003X5_A996MarcaGtiaExt6Archivo[0] ;
							n996MarcaGtiaExt6Archivo = P003X5_n996MarcaGtiaExt6Archivo[0] ;
							A994MarcaGtiaExt6Blob_Filename = A996MarcaGtiaExt6Archivo;
							A984MarcaGtiaExt7Archivo = P003X5_A984MarcaGtiaExt7Archivo[0] ;
							n984MarcaGtiaExt7Archivo = P003X5_n984MarcaGtiaExt7Archivo[0] ;
							A982MarcaGtiaExt7Blob_Filename = A984MarcaGtiaExt7Archivo;
							A677MarcaGtiaExtension = P003X5_A677MarcaGtiaExtension[0] ;
							n677MarcaGtiaExtension = P003X5_n677MarcaGtiaExtension[0] ;
							A676MarcaGtiaBlob_Filetype = A677MarcaGtiaExtension;
							A686MarcaGtiaExtExtension = P003X5_A686MarcaGtiaExtExtension[0] ;
							n686MarcaGtiaExtExtension = P003X5_n686MarcaGtiaExtExtension[0] ;
							A685MarcaGtiaExtBlob_Filetype = A686MarcaGtiaExtExtension;
							A872MarcaGtiaExt2Extension = P003X5_A872MarcaGtiaExt2Extension[0] ;
							n872MarcaGtiaExt2Extension = P003X5_n872MarcaGtiaExt2Extension[0] ;
							A875MarcaGtiaExt2Blob_Filetype = A872MarcaGtiaExt2Extension;
							A987MarcaGtiaExt4Extension = P003X5_A987MarcaGtiaExt4Extension[0] ;
							n987MarcaGtiaExt4Extension = P003X5_n987MarcaGtiaExt4Extension[0] ;
							A986MarcaGtiaExt4Blob_Filetype = A987MarcaGtiaExt4Extension;
							A991MarcaGtiaExt5Extension = P003X5_A991MarcaGtiaExt5Extension[0] ;
							n991MarcaGtiaExt5Extension = P003X5_n991MarcaGtiaExt5Extension[0] ;
							A990MarcaGtiaExt5Blob_Filetype = A991MarcaGtiaExt5Extension;
							A995MarcaGtiaExt6Extension = P003X5_A995MarcaGtiaExt6Extension[0] ;
							n995MarcaGtiaExt6Extension = P003X5_n995MarcaGtiaExt6Extension[0] ;
							A994MarcaGtiaExt6Blob_Filetype = A995MarcaGtiaExt6Extension;
							A983MarcaGtiaExt7Extension = P003X5_A983MarcaGtiaExt7Extension[0] ;
							n983MarcaGtiaExt7Extension = P003X5_n983MarcaGtiaExt7Extension[0] ;
							A982MarcaGtiaExt7Blob_Filetype = A983MarcaGtiaExt7Extension;
							A28CorreosCodigo = P003X5_A28CorreosCodigo[0] ;
							n28CorreosCodigo = P003X5_n28CorreosCodigo[0] ;
							A881MarcaMantencion = P003X5_A881MarcaMantencion[0] ;
							n881MarcaMantencion = P003X5_n881MarcaMantencion[0] ;
							A882MarcaGtiaNameArchivo = P003X5_A882MarcaGtiaNameArchivo[0] ;
							n882MarcaGtiaNameArchivo = P003X5_n882MarcaGtiaNameArchivo[0] ;
							A883MarcaGtiaExtNameArchivo = P003X5_A883MarcaGtiaExtNameArchivo[0] ;
							n883MarcaGtiaExtNameArchivo = P003X5_n883MarcaGtiaExtNameArchivo[0] ;
							A884MarcaGtiaExt2NameArchivo = P003X5_A884MarcaGtiaExt2NameArchivo[0] ;
							n884MarcaGtiaExt2NameArchivo = P003X5_n884MarcaGtiaExt2NameArchivo[0] ;
							A989MarcaGtiaExt4NameArchivo = P003X5_A989MarcaGtiaExt4NameArchivo[0] ;
							n989MarcaGtiaExt4NameArchivo = P003X5_n989MarcaGtiaExt4NameArchivo[0] ;
							A993MarcaGtiaExt5NameArchivo = P003X5_A993MarcaGtiaExt5NameArchivo[0] ;
							n993MarcaGtiaExt5NameArchivo = P003X5_n993MarcaGtiaExt5NameArchivo[0] ;
							A997MarcaGtiaExt6NameArchivo = P003X5_A997MarcaGtiaExt6NameArchivo[0] ;
							n997MarcaGtiaExt6NameArchivo = P003X5_n997MarcaGtiaExt6NameArchivo[0] ;
							A985MarcaGtiaExt7NameArchivo = P003X5_A985MarcaGtiaExt7NameArchivo[0] ;
							n985MarcaGtiaExt7NameArchivo = P003X5_n985MarcaGtiaExt7NameArchivo[0] ;
							A676MarcaGtiaBlob = P003X5_A676MarcaGtiaBlob[0] ;
							n676MarcaGtiaBlob = P003X5_n676MarcaGtiaBlob[0] ;
							A685MarcaGtiaExtBlob = P003X5_A685MarcaGtiaExtBlob[0] ;
							n685MarcaGtiaExtBlob = P003X5_n685MarcaGtiaExtBlob[0] ;
							A875MarcaGtiaExt2Blob = P003X5_A875MarcaGtiaExt2Blob[0] ;
							n875MarcaGtiaExt2Blob = P003X5_n875MarcaGtiaExt2Blob[0] ;
							A986MarcaGtiaExt4Blob = P003X5_A986MarcaGtiaExt4Blob[0] ;
							n986MarcaGtiaExt4Blob = P003X5_n986MarcaGtiaExt4Blob[0] ;
							A990MarcaGtiaExt5Blob = P003X5_A990MarcaGtiaExt5Blob[0] ;
							n990MarcaGtiaExt5Blob = P003X5_n990MarcaGtiaExt5Blob[0] ;
							A994MarcaGtiaExt6Blob = P003X5_A994MarcaGtiaExt6Blob[0] ;
							n994MarcaGtiaExt6Blob = P003X5_n994MarcaGtiaExt6Blob[0] ;
							A982MarcaGtiaExt7Blob = P003X5_A982MarcaGtiaExt7Blob[0] ;
							n982MarcaGtiaExt7Blob = P003X5_n982MarcaGtiaExt7Blob[0] ;
							// AV88CorreosCodigo becomes the template code passed to
							// penviocorreosacta later.
							AV88CorreosCodigo = A28CorreosCodigo;
							AV71MarcaMantencion = A881MarcaMantencion;
							// "Mant" first gets the brand's raw flag. When the flag is S, the
							// maintenance step below replaces it with "1" or "0".
							AV67WebSession.Set("Mant", A881MarcaMantencion);
							// Each attachment slot is stored only when its file name column is
							// non-blank: the blob goes under the key, the name under key plus n,
							// and the extension under key plus e. Gtia maps to gtia, Ext to gtia2,
							// Ext2 to gtia3, and Ext4 to Ext7 to gtia4 to gtia7. Slots three to
							// seven also set adjN to "1". A slot with a blank name leaves its keys
							// as they were.
							if ( StringUtil.StrCmp(StringUtil.RTrim( A675MarcaGtiaArchivo), "") != 0 )
							{
								AV37cFilePdf = A676MarcaGtiaBlob;
								AV67WebSession.Set("gtia", AV37cFilePdf);
								AV67WebSession.Set("gtian", A882MarcaGtiaNameArchivo);
								AV67WebSession.Set("gtiae", A677MarcaGtiaExtension);
							}
							if ( StringUtil.StrCmp(StringUtil.RTrim( A684MarcaGtiaExtArchivo), "") != 0 )
							{
								AV37cFilePdf = A685MarcaGtiaExtBlob;
								AV67WebSession.Set("gtia2", AV37cFilePdf);
								AV67WebSession.Set("gtia2n", A883MarcaGtiaExtNameArchivo);
								AV67WebSession.Set("gtia2e", A686MarcaGtiaExtExtension);
							}
							if ( StringUtil.StrCmp(StringUtil.RTrim( A871MarcaGtiaExt2Archivo), "") != 0 )
							{
								AV67WebSession.Set("adj3", "1");
								AV37cFilePdf = A875MarcaGtiaExt2Blob;
								AV67WebSession.Set("gtia3", AV37cFilePdf);
								AV67WebSession.Set("gtia3n", A884MarcaGtiaExt2NameArchivo);
								AV67WebSession.Set("gtia3e", A872MarcaGtiaExt2Extension);
							}
							if ( StringUtil.StrCmp(StringUtil.RTrim( A988MarcaGtiaExt4Archivo), "") != 0 )
							{
								AV67WebSession.Set("adj4", "1");
								AV37cFilePdf = A986MarcaGtiaExt4Blob;
								AV67WebSession.Set("gtia4", AV37cFilePdf);
								AV67WebSession.Set("gtia4n", A989MarcaGtiaExt4NameArchivo);
								AV67WebSession.Set("gtia4e", A987MarcaGtiaExt4Extension);
							}
							if ( StringUtil.StrCmp(StringUtil.RTrim( A992MarcaGtiaExt5Archivo), "") != 0 )
							{
								AV67WebSession.Set("adj5", "1");
								AV37cFilePdf = A990MarcaGtiaExt5Blob;
								AV67WebSession.Set("gtia5", AV37cFilePdf);
								AV67WebSession.Set("gtia5n", A993MarcaGtiaExt5NameArchivo);
								AV67WebSession.Set("gtia5e", A991MarcaGtiaExt5Extension);
							}
							if ( StringUtil.StrCmp(StringUtil.RTrim( A996MarcaGtiaExt6Archivo), "") != 0 )
							{
								AV67WebSession.Set("adj6", "1");
								AV37cFilePdf = A994MarcaGtiaExt6Blob;
								AV67WebSession.Set("gtia6", AV37cFilePdf);
								AV67WebSession.Set("gtia6n", A997MarcaGtiaExt6NameArchivo);
								AV67WebSession.Set("gtia6e", A995MarcaGtiaExt6Extension);
							}
							if ( StringUtil.StrCmp(StringUtil.RTrim( A984MarcaGtiaExt7Archivo), "") != 0 )
							{
								AV67WebSession.Set("adj7", "1");
								AV37cFilePdf = A982MarcaGtiaExt7Blob;
								AV67WebSession.Set("gtia7", AV37cFilePdf);
								AV67WebSession.Set("gtia7n", A985MarcaGtiaExt7NameArchivo);
								AV67WebSession.Set("gtia7e", A983MarcaGtiaExt7Extension);
							}
							if (true) break;
						}
						pr_default.close(3);
						AV65valido = 1;
						if ( AV65valido == 1 )
						{
							// The coupon path is PublicTempStorage\ + country + _ + trimmed VIN +
							// _CUPON.pdf, so country CL and VIN ABC123 give
							// PublicTempStorage\CL_ABC123_CUPON.pdf. pcuponpdfvw receives the path
							// by reference, and the session key CUPON gets whatever path it leaves
							// there. AV65valido is overwritten by its out parameter.
							AV37cFilePdf = "PublicTempStorage\\"+AV63tbCountry+"_"+StringUtil.Trim( AV20Acta_TGT_FGNR)+"_CUPON.pdf";
							GXt_char2 = "";
							new pcuponpdfvw(context ).execute(  AV63tbCountry,  AV20Acta_TGT_FGNR, ref  GXt_char2, out  AV65valido, ref  AV37cFilePdf) ;
							AV67WebSession.Set("CUPON", AV37cFilePdf);
						}
						if (true) break;
					}
					pr_default.close(2);
					// The maintenance PDF is fetched only for brands whose flag is exactly S. The
					// URL template starts as a built-in default and is replaced by the country's
					// first company row when that row's URL is non-blank. MantName is taken from
					// that row even when its URL is blank.
					if ( StringUtil.StrCmp(AV71MarcaMantencion, "S") == 0 )
					{
						AV74EmpURLMantencion = "https://maintenance-pdf.example/pdf_mantenimiento?brand=%1&distributor=%2&model=%3";
						/* Using cursor P003X6 */
						pr_default.execute(4, new Object[] {AV63tbCountry});
						while ( (pr_default.getStatus(4) != 101) )
						{
							A31EmpCod = P003X6_A31EmpCod[0] ;
							A5tbCountry = P003X6_A5tbCountry[0] ;
							n5tbCountry = P003X6_n5tbCountry[0] ;
							A879EmpURLMantencion = P003X6_A879EmpURLMantencion[0] ;
							n879EmpURLMantencion = P003X6_n879EmpURLMantencion[0] ;
							A880EmpNameMantencion = P003X6_A880EmpNameMantencion[0] ;
							n880EmpNameMantencion = P003X6_n880EmpNameMantencion[0] ;
							if ( StringUtil.StrCmp(StringUtil.RTrim( A879EmpURLMantencion), "") != 0 )
							{
								AV74EmpURLMantencion = A879EmpURLMantencion;
							}
							AV67WebSession.Set("MantName", StringUtil.Trim( A880EmpNameMantencion));
							if (true) break;
						}
						pr_default.close(4);
						// StringUtil.Format fills %1 with the brand code, %2 with the agent code
						// (LTrimStr width 6, so 1234 becomes "1234") and %3 with the model. The
						// remaining arguments are empty.
						AV72url = StringUtil.Format( AV74EmpURLMantencion, AV19Acta_tgt_faBFAB, StringUtil.LTrimStr( (decimal)(AV22Acta_TGT_HDL), 6, 0), AV24Acta_TGT_MODELL, "", "", "", "", "", "");
						// TLS 1.0, 1.1 and 1.2 are enabled and the strict certificate callback is
						// installed on the static ServicePointManager just before the GET. Both
						// settings stay in force for the rest of the process.
						System.Net.ServicePointManager.SecurityProtocol=System.Net.SecurityProtocolType.Tls|System.Net.SecurityProtocolType.Tls11|System.Net.SecurityProtocolType.Tls12;
						System.Net.ServicePointManager.ServerCertificateValidationCallback=new System.Net.Security.RemoteCertificateValidationCallback(CertificateValidationCallBack);
						AV73httpClient.Execute("GET", AV72url);
						AV75texto = AV73httpClient.ToString();
						// The body length decides the outcome. A body of 1000 characters or fewer
						// is treated as a JSON error: Mant becomes "0", the text is parsed into
						// AV76sdtMantencion, and its Mensaje is logged through pcreaevento. A
						// longer body is treated as the PDF. For example, a 250-character reply
						// counts as an error and a 40000-character reply as a document.
						if ( ! ( StringUtil.Len( AV75texto) > 1000 ) )
						{
							AV67WebSession.Set("Mant", "0");
							AV76sdtMantencion.FromJSonString(AV75texto, null);
							new pcreaevento(context ).execute(  AV20Acta_TGT_FGNR,  AV64usrCod,  "Error Mantencion:"+AV76sdtMantencion.gxTpr_Mensaje) ;
						}
						else
						{
							if ( IsPlainFileName( "Acta_"+StringUtil.Trim( AV20Acta_TGT_FGNR)+"_Mantencion.pdf") )
							{
								AV67WebSession.Set("Mant", "1");
								// The target folder comes from parameter row 3 for the country,
								// read through dpparametros, and the file name is Acta_ + trimmed
								// VIN + _Mantencion.pdf. ToFile writes the last response body to
								// that path, MantFile records it, and an event notes success. A
								// name rejected by IsPlainFileName only sets Mant to "0" and logs
								// nothing.
								new dpparametros(context ).execute(  AV63tbCountry,  AV56parCodigo, out  AV61sdtParametros) ;
								AV77ruta = StringUtil.Trim( AV61sdtParametros.gxTpr_Parrutapdfgraba)+"Acta_"+StringUtil.Trim( AV20Acta_TGT_FGNR)+"_Mantencion.pdf";
								AV73httpClient.ToFile(StringUtil.Trim( AV77ruta));
								AV67WebSession.Set("MantFile", AV77ruta);
								new pcreaevento(context ).execute(  AV20Acta_TGT_FGNR,  AV64usrCod,  "Mantencion Generada") ;
							}
							else
							{
								AV67WebSession.Set("Mant", "0");
							}
						}
					}
					// Seller copy: when the flag is S and the user mail is non-blank and contains
					// '@', it goes to CC with the trimmed mail as both address and name. A value
					// without '@' is skipped without any message.
					if ( StringUtil.StrCmp(AV68ParCorreoVendedor, "S") == 0 )
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV53MUsrEmail), "") != 0 )
						{
							if ( StringUtil.StringSearch( AV53MUsrEmail, "@", 1) > 0 )
							{
								AV49mailRecipient.Address = StringUtil.Trim( AV53MUsrEmail);
								AV49mailRecipient.Name = StringUtil.Trim( AV53MUsrEmail);
								AV48mailMsg.CC.Add(AV49mailRecipient);
							}
						}
					}
					// Main recipient: the client mail when it contains '@', with the client's
					// first names as display name. Otherwise a fixed fallback mailbox is used, so
					// this block always adds one To entry.
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV15Acta_RC13_Correo), "") != 0 )
					{
						if ( StringUtil.StringSearch( AV15Acta_RC13_Correo, "@", 1) > 0 )
						{
							AV49mailRecipient.Address = StringUtil.Trim( AV15Acta_RC13_Correo);
							AV49mailRecipient.Name = StringUtil.Trim( AV16Acta_RC13_Nombres);
							AV48mailMsg.To.Add(AV49mailRecipient);
						}
						else
						{
							AV49mailRecipient.Address = "delivery-records@dealer-mail.example";
							AV49mailRecipient.Name = "delivery-records@dealer-mail.example";
							AV48mailMsg.To.Add(AV49mailRecipient);
						}
					}
					else
					{
						AV49mailRecipient.Address = "delivery-records@dealer-mail.example";
						AV49mailRecipient.Name = "delivery-records@dealer-mail.example";
						AV48mailMsg.To.Add(AV49mailRecipient);
					}
					/* Using cursor P003X7 */
					pr_default.execute(5, new Object[] {AV63tbCountry, AV39CodigoAgente, AV32AgenteLocalId, AV18Acta_RC13_Vendedor});
					while ( (pr_default.getStatus(5) != 101) )
					{
						A658VendedorCodigo = P003X7_A658VendedorCodigo[0] ;
						A27AgenteLocalId = P003X7_A27AgenteLocalId[0] ;
						A26CODIGOAGENTE = P003X7_A26CODIGOAGENTE[0] ;
						A5tbCountry = P003X7_A5tbCountry[0] ;
						n5tbCountry = P003X7_n5tbCountry[0] ;
						A659VendedorNombre = P003X7_A659VendedorNombre[0] ;
						n659VendedorNombre = P003X7_n659VendedorNombre[0] ;
						AV66VendedorNombre = A659VendedorNombre;
						if (true) break;
					}
					pr_default.close(5);
					AV33AgenteLocalTaller = "";
					/* Using cursor P003X8 */
					pr_default.execute(6, new Object[] {AV63tbCountry, AV39CodigoAgente, AV32AgenteLocalId});
					while ( (pr_default.getStatus(6) != 101) )
					{
						A27AgenteLocalId = P003X8_A27AgenteLocalId[0] ;
						A26CODIGOAGENTE = P003X8_A26CODIGOAGENTE[0] ;
						A5tbCountry = P003X8_A5tbCountry[0] ;
						n5tbCountry = P003X8_n5tbCountry[0] ;
						A693AgenteLocalTaller = P003X8_A693AgenteLocalTaller[0] ;
						n693AgenteLocalTaller = P003X8_n693AgenteLocalTaller[0] ;
						AV33AgenteLocalTaller = A693AgenteLocalTaller;
						if (true) break;
					}
					pr_default.close(6);
					/* Using cursor P003X9 */
					pr_default.execute(7, new Object[] {AV63tbCountry, AV39CodigoAgente});
					while ( (pr_default.getStatus(7) != 101) )
					{
						A26CODIGOAGENTE = P003X9_A26CODIGOAGENTE[0] ;
						A5tbCountry = P003X9_A5tbCountry[0] ;
						n5tbCountry = P003X9_n5tbCountry[0] ;
						A57RZAGENTE = P003X9_A57RZAGENTE[0] ;
						n57RZAGENTE = P003X9_n57RZAGENTE[0] ;
						A433AgenteNombreCorto = P003X9_A433AgenteNombreCorto[0] ;
						n433AgenteNombreCorto = P003X9_n433AgenteNombreCorto[0] ;
						A431AgenteDireccion = P003X9_A431AgenteDireccion[0] ;
						n431AgenteDireccion = P003X9_n431AgenteDireccion[0] ;
						A430AgenteComuna = P003X9_A430AgenteComuna[0] ;
						n430AgenteComuna = P003X9_n430AgenteComuna[0] ;
						A429AgenteCiudad = P003X9_A429AgenteCiudad[0] ;
						n429AgenteCiudad = P003X9_n429AgenteCiudad[0] ;
						A432AgenteTelefono = P003X9_A432AgenteTelefono[0] ;
						n432AgenteTelefono = P003X9_n432AgenteTelefono[0] ;
						A508AgenteCorreo = P003X9_A508AgenteCorreo[0] ;
						n508AgenteCorreo = P003X9_n508AgenteCorreo[0] ;
						AV60RZAGENTE = A57RZAGENTE;
						AV34AgenteNombreCorto = A433AgenteNombreCorto;
						AV30agentedireccion = A431AgenteDireccion;
						AV28agentecomuna = A430AgenteComuna;
						AV27agenteciudad = A429AgenteCiudad;
						AV35agentetelefono = A432AgenteTelefono;
						AV29agentecorreo = A508AgenteCorreo;
						if (true) break;
					}
					pr_default.close(7);
					// When no workshop text was found, it falls back to the agent's address,
					// comuna and city, each trimmed and joined by comma and space. "Av 1",
					// "Centro" and "Santiago" give "Av 1, Centro, Santiago". With no agent row the
					// result is ", , ".
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV33AgenteLocalTaller)) )
					{
						AV33AgenteLocalTaller = StringUtil.Trim( AV30agentedireccion) + ", " + StringUtil.Trim( AV28agentecomuna) + ", " + StringUtil.Trim( AV27agenteciudad);
					}
					// Maps the treatment code to a salutation: F gives Empresa, E Familia, M Señor
					// and W Señora. Any other code leaves AV55Nominacion empty from initialize, so
					// #NOMINACION# is empty.
					if ( StringUtil.StrCmp(AV17Acta_RC13_Tratamiento, "F") == 0 )
					{
						AV55Nominacion = "Empresa";
					}
					else
					{
						if ( StringUtil.StrCmp(AV17Acta_RC13_Tratamiento, "E") == 0 )
						{
							AV55Nominacion = "Familia";
						}
						else
						{
							if ( StringUtil.StrCmp(AV17Acta_RC13_Tratamiento, "M") == 0 )
							{
								AV55Nominacion = "Señor";
							}
							else
							{
								if ( StringUtil.StrCmp(AV17Acta_RC13_Tratamiento, "W") == 0 )
								{
									AV55Nominacion = "Señora";
								}
							}
						}
					}
					// The PDF path is the trimmed configured folder + Acta_ + trimmed VIN + .pdf,
					// so folder C:\Actas\ and VIN ABC123 give C:\Actas\Acta_ABC123.pdf. No
					// separator is inserted, so the folder value needs its own trailing one. The
					// path is stored under the session key pdf.
					new dpparametros(context ).execute(  AV63tbCountry,  AV56parCodigo, out  AV61sdtParametros) ;
					AV37cFilePdf = StringUtil.Trim( AV61sdtParametros.gxTpr_Parrutapdfgraba) + "Acta_" + StringUtil.Trim( AV20Acta_TGT_FGNR) + ".pdf";
					AV37cFilePdf = StringUtil.Trim( AV37cFilePdf);
					// The mail placeholders are written to the session before penviocorreosacta
					// runs. Folio, seller code and agent code use Str widths 10, 5 and 6 without
					// Trim, so they keep leading spaces: folio 42 becomes eight spaces followed by
					// 42.
					AV67WebSession.Set("#NOMINACION#", StringUtil.Trim( AV55Nominacion));
					AV67WebSession.Set("#NOMBRE#", StringUtil.Trim( AV16Acta_RC13_Nombres) + " " + StringUtil.Trim( AV10Acta_RC13_Apellidos));
					AV67WebSession.Set("#MARCA#", StringUtil.Trim( AV51MarcaDescripcion));
					AV67WebSession.Set("#DEALER#", StringUtil.Trim( AV60RZAGENTE));
					AV67WebSession.Set("#TALLER#", AV33AgenteLocalTaller);
					AV67WebSession.Set("#TELEFONO#", AV35agentetelefono);
					AV67WebSession.Set("#DESTINATARIO#", StringUtil.Trim( AV15Acta_RC13_Correo));
					AV67WebSession.Set("#MARCACODIGO#", AV19Acta_tgt_faBFAB);
					AV67WebSession.Set("#VENDEDORCODIGO#", StringUtil.Str( (decimal)(AV18Acta_RC13_Vendedor), 5, 0));
					AV67WebSession.Set("#CODIGOAGENTE#", StringUtil.Str( (decimal)(AV39CodigoAgente), 6, 0));
					AV67WebSession.Set("#MAILUSUARIO#", AV53MUsrEmail);
					AV67WebSession.Set("#NOMBREUSUARIO#", AV54MUsrName);
					AV67WebSession.Set("#MAILAGENTE#", AV29agentecorreo);
					AV67WebSession.Set("#VIN#", AV20Acta_TGT_FGNR);
					AV67WebSession.Set("#FOLIO#", StringUtil.Str( (decimal)(AV8acta_folio), 10, 0));
					AV67WebSession.Set("pdf", AV37cFilePdf);
					// Every PUEDE* permission key is set to S on each send attempt.
					AV67WebSession.Set("PUEDEPDF", "S");
					AV67WebSession.Set("PUEDECD", "S");
					AV67WebSession.Set("PUEDEFOTOS", "S");
					AV67WebSession.Set("PUEDEGTIA", "S");
					AV67WebSession.Set("PUEDEGTIA2", "S");
					AV67WebSession.Set("PUEDEGTIA3", "S");
					AV67WebSession.Set("PUEDEGTIA4", "S");
					AV67WebSession.Set("PUEDEGTIA5", "S");
					AV67WebSession.Set("PUEDEGTIA6", "S");
					AV67WebSession.Set("PUEDEGTIA7", "S");
					AV67WebSession.Set("PUEDEMANT", "S");
					// Agent blind copy: added when the CCS flag is S and the agent mail is
					// non-blank and contains '@', with the agent's short name as display name.
					if ( StringUtil.StrCmp(AV69ParCorreoCCS, "S") == 0 )
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV29agentecorreo), "") != 0 )
						{
							if ( StringUtil.StringSearch( AV29agentecorreo, "@", 1) > 0 )
							{
								AV49mailRecipient.Address = StringUtil.Trim( AV29agentecorreo);
								AV49mailRecipient.Name = StringUtil.Trim( AV34AgenteNombreCorto);
								AV48mailMsg.BCC.Add(AV49mailRecipient);
							}
						}
					}
					/* Using cursor P003X10 */
					pr_default.execute(8, new Object[] {AV63tbCountry, AV19Acta_tgt_faBFAB});
					while ( (pr_default.getStatus(8) != 101) )
					{
						A21MarcaCodigo = P003X10_A21MarcaCodigo[0] ;
						A5tbCountry = P003X10_A5tbCountry[0] ;
						n5tbCountry = P003X10_n5tbCountry[0] ;
						A571MarcaCCorreo = P003X10_A571MarcaCCorreo[0] ;
						AV49mailRecipient.Address = StringUtil.Trim( A571MarcaCCorreo);
						AV49mailRecipient.Name = StringUtil.Trim( A571MarcaCCorreo);
						AV48mailMsg.BCC.Add(AV49mailRecipient);
						pr_default.readNext(8);
					}
					pr_default.close(8);
					// AV36cError "C" and #DESTINO# "Cliente" are set just before the call.
					// penviocorreosacta receives the country, template code, message, that flag
					// and the error text, all by reference. A blank AV41error afterwards is
					// treated as success.
					AV36cError = "C";
					AV67WebSession.Set("#DESTINO#", "Cliente");
					new penviocorreosacta(context ).execute( ref  AV63tbCountry, ref  AV88CorreosCodigo, ref  AV48mailMsg, ref  AV36cError, ref  AV41error) ;
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV41error), "") == 0 )
					{
						Gx_msg = "Acta Enviada";
						new pcreaevento(context ).execute(  AV20Acta_TGT_FGNR,  AV64usrCod,  Gx_msg) ;
						// On success the event is logged. Cursor 9 then reads the record by VIN
						// and cursor 10 writes A383Acta_Combustible as 8 with its null flag
						// cleared, and SetUpdated marks ActaEntrega as changed.
						// AV84Acta_ServerFecha first gets today's date and is then replaced by the
						// stored server date of the row found.
						AV84Acta_ServerFecha = Gx_date;
						/* Using cursor P003X11 */
						pr_default.execute(9, new Object[] {AV20Acta_TGT_FGNR});
						while ( (pr_default.getStatus(9) != 101) )
						{
							A18Acta_TGT_FGNR = P003X11_A18Acta_TGT_FGNR[0] ;
							A383Acta_Combustible = P003X11_A383Acta_Combustible[0] ;
							n383Acta_Combustible = P003X11_n383Acta_Combustible[0] ;
							A717Acta_ServerFecha = P003X11_A717Acta_ServerFecha[0] ;
							n717Acta_ServerFecha = P003X11_n717Acta_ServerFecha[0] ;
							A383Acta_Combustible = 8;
							n383Acta_Combustible = false;
							AV84Acta_ServerFecha = A717Acta_ServerFecha;
							/* Using cursor P003X12 */
							pr_default.execute(10, new Object[] {n383Acta_Combustible, A383Acta_Combustible, A18Acta_TGT_FGNR});
							pr_default.close(10);
							pr_default.SmartCacheProvider.SetUpdated("ActaEntrega") ;
							if (true) break;
						}
						pr_default.close(9);
						AV86CorreoVIN = AV20Acta_TGT_FGNR;
						// Op "C" updates the CorreoValreRo row for country and VIN through cursor
						// 11. Any other Op, including empty, updates the trnValreRo row through
						// cursor 12. n979CorreoEstado or n980ValreRo_Estado is cleared before its
						// update, and SetUpdated follows on the matching table.
						if ( StringUtil.StrCmp(AV89Op, "C") == 0 )
						{
							n979CorreoEstado = false;
							/* Using cursor P003X13 */
							pr_default.execute(11, new Object[] {AV63tbCountry, AV86CorreoVIN});
							pr_default.close(11);
							pr_default.SmartCacheProvider.SetUpdated("CorreoValreRo") ;
						}
						else
						{
							n980ValreRo_Estado = false;
							/* Using cursor P003X14 */
							pr_default.execute(12, new Object[] {AV63tbCountry, AV86CorreoVIN});
							pr_default.close(12);
							pr_default.SmartCacheProvider.SetUpdated("trnValreRo") ;
						}
					}
					else
					{
						// Failed send: cursor 13 updates the record by VIN, ActaEntrega is marked
						// changed, and "Correo no enviado" is returned and logged.
						n383Acta_Combustible = false;
						/* Using cursor P003X15 */
						pr_default.execute(13, new Object[] {AV20Acta_TGT_FGNR});
						pr_default.close(13);
						pr_default.SmartCacheProvider.SetUpdated("ActaEntrega") ;
						Gx_msg = "Correo no enviado";
						new pcreaevento(context ).execute(  AV20Acta_TGT_FGNR,  AV64usrCod,  Gx_msg) ;
					}
					// The placeholder and attachment keys in this list are removed whether the
					// send succeeded or not. Keys set earlier but absent from the list stay in the
					// session: #PREFIJO#, CUPON, Mant, MantFile, MantName, the PUEDE* flags, adj*,
					// #DESTINO#, and the gtia name and extension keys.
					AV67WebSession.Remove("#NOMINACION#");
					AV67WebSession.Remove("#NOMBRE#");
					AV67WebSession.Remove("#MARCA#");
					AV67WebSession.Remove("#DEALER#");
					AV67WebSession.Remove("#TALLER#");
					AV67WebSession.Remove("#TELEFONO#");
					AV67WebSession.Remove("#FOLIO#");
					AV67WebSession.Remove("#DESTINATARIO#");
					AV67WebSession.Remove("#MARCACODIGO#");
					AV67WebSession.Remove("#VENDEDORCODIGO#");
					AV67WebSession.Remove("#CODIGOAGENTE#");
					AV67WebSession.Remove("#MAILUSUARIO#");
					AV67WebSession.Remove("#NOMBREUSUARIO#");
					AV67WebSession.Remove("#MAILAGENTE#");
					AV67WebSession.Remove("pdf");
					AV67WebSession.Remove("#USUARIO#");
					AV67WebSession.Remove("#VIN#");
					AV67WebSession.Remove("#PASSWORD#");
					AV67WebSession.Remove("fot1");
					AV67WebSession.Remove("fot2");
					AV67WebSession.Remove("fot3");
					AV67WebSession.Remove("cd1");
					AV67WebSession.Remove("cd2");
					AV67WebSession.Remove("gtia");
					AV67WebSession.Remove("gtia2");
					AV67WebSession.Remove("gtia3");
					AV67WebSession.Remove("gtia4");
					AV67WebSession.Remove("gtia5");
					AV67WebSession.Remove("gtia6");
					AV67WebSession.Remove("gtia7");
					// The send path returns here and skips the redirect check below, which only
					// the new-record and blank-mail paths reach.
					cleanup();
					return  ;
				}
			}
			// A redirect requested during the run (context.wjLoc) is performed, and wjLoc is
			// cleared so it is not repeated.
			if (context.WillRedirect( ))
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "" ;
			}
			cleanup();
		}

		/// <summary>
		/// Reads the first guarantee row for brand, country and model through cursor 14. It writes
		/// adj2 and adj3 to the session as one-digit strings, so GtiaAdjunto 1 gives "1". With no
		/// matching row neither key is written. returnInSub is cleared on entry, and the caller
		/// checks it right after the call.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			/* Using cursor P003X16 */
			pr_default.execute(14, new Object[] {AV19Acta_tgt_faBFAB, AV63tbCountry, AV24Acta_TGT_MODELL});
			while ( (pr_default.getStatus(14) != 101) )
			{
				A679GtiaModelo = P003X16_A679GtiaModelo[0] ;
				A21MarcaCodigo = P003X16_A21MarcaCodigo[0] ;
				A5tbCountry = P003X16_A5tbCountry[0] ;
				n5tbCountry = P003X16_n5tbCountry[0] ;
				A681GtiaAdjunto = P003X16_A681GtiaAdjunto[0] ;
				n681GtiaAdjunto = P003X16_n681GtiaAdjunto[0] ;
				A873GtiaAdjunto2 = P003X16_A873GtiaAdjunto2[0] ;
				n873GtiaAdjunto2 = P003X16_n873GtiaAdjunto2[0] ;
				AV67WebSession.Set("adj2", StringUtil.Str( (decimal)(A681GtiaAdjunto), 1, 0));
				AV67WebSession.Set("adj3", StringUtil.Str( (decimal)(A873GtiaAdjunto2), 1, 0));
				if (true) break;
			}
			pr_default.close(14);
		}

		/// <summary>
		/// Closes this class's cursors and runs the base cleanup. It closes connections only when
		/// the instance owns its context (IsMain), then calls ExitApp. ExecutePrivate calls it on
		/// each return path, and webExecute calls it again after writing the response.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			base.cleanup( );
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Creates every object and default the run needs: the SOAP reader, writer, request and
		/// response, the session, the mail message and recipient, the HTTP client, empty strings
		/// for text fields, and the row buffers for each cursor. It must run before ExecutePrivate,
		/// and execute calls it on every run, so state does not carry over between calls on one
		/// instance.
		/// </summary>
		public override void initialize( )
		{
			GXSoapHTTPRequest = new GxSoapRequest( context) ;
			GXSoapXMLReader = new GXXMLReader(context.GetPhysicalPath());
			GXSoapHTTPResponse = new GxHttpResponse( context) ;
			GXSoapXMLWriter = new GXXMLWriter(context.GetPhysicalPath());
			currSoapErrmsg = "";
			currMethod = "";
			sTagName = "";
			AV59prefijo = "";
			A18Acta_TGT_FGNR = "";
			// Each cursor column gets a one-element array. The data store puts the current row at
			// index 0, and ExecutePrivate copies from [0] into the A fields after each execute or
			// readNext.
			P003X2_A383Acta_Combustible = new short[1] ;
			P003X2_n383Acta_Combustible = new bool[] {false} ;
			P003X2_A18Acta_TGT_FGNR = new string[] {""} ;
			P003X2_A374Acta_Folio = new long[1] ;
			P003X2_n374Acta_Folio = new bool[] {false} ;
			P003X2_A344Acta_TGT_FABFAB = new string[] {""} ;
			P003X2_n344Acta_TGT_FABFAB = new bool[] {false} ;
			P003X2_A377Acta_Usuario = new string[] {""} ;
			P003X2_n377Acta_Usuario = new bool[] {false} ;
			P003X2_A5tbCountry = new string[] {""} ;
			P003X2_n5tbCountry = new bool[] {false} ;
			P003X2_A402Acta_RC13_Vendedor = new int[1] ;
			P003X2_n402Acta_RC13_Vendedor = new bool[] {false} ;
			P003X2_A400Acta_RC13_Tratamiento = new string[] {""} ;
			P003X2_n400Acta_RC13_Tratamiento = new bool[] {false} ;
			P003X2_A405Acta_RC13_Correo = new string[] {""} ;
			P003X2_n405Acta_RC13_Correo = new bool[] {false} ;
			P003X2_A395Acta_RC13_Apellidos = new string[] {""} ;
			P003X2_n395Acta_RC13_Apellidos = new bool[] {false} ;
			P003X2_A394Acta_RC13_Nombres = new string[] {""} ;
			P003X2_n394Acta_RC13_Nombres = new bool[] {false} ;
			P003X2_A346Acta_TGT_MODELL = new string[] {""} ;
			P003X2_n346Acta_TGT_MODELL = new bool[] {false} ;
			P003X2_A345Acta_TGT_FZGKOMM = new string[] {""} ;
			P003X2_n345Acta_TGT_FZGKOMM = new bool[] {false} ;
			P003X2_A348Acta_TGT_MJGI = new string[] {""} ;
			P003X2_n348Acta_TGT_MJGI = new bool[] {false} ;
			P003X2_A357Acta_CEDT_HDL = new int[1] ;
			P003X2_n357Acta_CEDT_HDL = new bool[] {false} ;
			P003X2_A353Acta_TGT_HDL = new int[1] ;
			P003X2_n353Acta_TGT_HDL = new bool[] {false} ;
			P003X2_A384Acta_PlacaPatente = new string[] {""} ;
			P003X2_n384Acta_PlacaPatente = new bool[] {false} ;
			P003X2_A360Acta_R13_IdCliente = new string[] {""} ;
			P003X2_n360Acta_R13_IdCliente = new bool[] {false} ;
			P003X2_A392Acta_RC13_IdCliente = new string[] {""} ;
			P003X2_n392Acta_RC13_IdCliente = new bool[] {false} ;
			A344Acta_TGT_FABFAB = "";
			A377Acta_Usuario = "";
			A5tbCountry = "";
			A400Acta_RC13_Tratamiento = "";
			A405Acta_RC13_Correo = "";
			A395Acta_RC13_Apellidos = "";
			A394Acta_RC13_Nombres = "";
			A346Acta_TGT_MODELL = "";
			A345Acta_TGT_FZGKOMM = "";
			A348Acta_TGT_MJGI = "";
			A384Acta_PlacaPatente = "";
			A360Acta_R13_IdCliente = "";
			A392Acta_RC13_IdCliente = "";
			OV63tbCountry = "";
			// Country starts as CL and is replaced by the record's country when cursor 0 finds a
			// row.
			AV63tbCountry = "CL";
			AV19Acta_tgt_faBFAB = "";
			AV25Acta_Usuario = "";
			AV17Acta_RC13_Tratamiento = "";
			AV15Acta_RC13_Correo = "";
			AV10Acta_RC13_Apellidos = "";
			AV16Acta_RC13_Nombres = "";
			AV24Acta_TGT_MODELL = "";
			AV21acta_TGT_FZGKOMM = "";
			AV23Acta_TGT_MJGI = "";
			AV32AgenteLocalId = "";
			AV9Acta_PlacaPatente = "";
			// The session comes from the current context, so keys written by ExecutePrivate are
			// visible to anything else using the same session.
			AV67WebSession = context.GetSession();
			// Mail flags default to N here, but ExecutePrivate sets both to S just before cursor 1
			// reads the parameter row.
			AV68ParCorreoVendedor = "N";
			AV69ParCorreoCCS = "N";
			P003X3_A755ParWSCarID = new short[1] ;
			P003X3_A29ParCodigo = new short[1] ;
			P003X3_A5tbCountry = new string[] {""} ;
			P003X3_n5tbCountry = new bool[] {false} ;
			P003X3_A848ParCorreoVendedor = new string[] {""} ;
			P003X3_n848ParCorreoVendedor = new bool[] {false} ;
			P003X3_A849ParCorreoCCS = new string[] {""} ;
			P003X3_n849ParCorreoCCS = new bool[] {false} ;
			A848ParCorreoVendedor = "";
			A849ParCorreoCCS = "";
			OV68ParCorreoVendedor = "";
			OV69ParCorreoCCS = "";
			AV48mailMsg = new GXMailMessage();
			AV51MarcaDescripcion = "";
			P003X4_A21MarcaCodigo = new string[] {""} ;
			P003X4_A417MarcaDescripcion = new string[] {""} ;
			P003X4_n417MarcaDescripcion = new bool[] {false} ;
			A21MarcaCodigo = "";
			A417MarcaDescripcion = "";
			OV71MarcaMantencion = "";
			// The maintenance flag defaults to N, so a brand without a settings row never triggers
			// the PDF download.
			AV71MarcaMantencion = "N";
			P003X5_A21MarcaCodigo = new string[] {""} ;
			P003X5_A5tbCountry = new string[] {""} ;
			P003X5_n5tbCountry = new bool[] {false} ;
			P003X5_A675MarcaGtiaArchivo = new string[] {""} ;
			P003X5_n675MarcaGtiaArchivo = new bool[] {false} ;
			P003X5_A684MarcaGtiaExtArchivo = new string[] {""} ;
			P003X5_n684MarcaGtiaExtArchivo = new bool[] {false} ;
			P003X5_A871MarcaGtiaExt2Archivo = new string[] {""} ;
			P003X5_n871MarcaGtiaExt2Archivo = new bool[] {false} ;
			P003X5_A988MarcaGtiaExt4Archivo = new string[] {""} ;
			P003X5_n988MarcaGtiaExt4Archivo = new bool[] {false} ;
			P003X5_A992MarcaGtiaExt5Archivo = new string[] {""} ;
			P003X5_n992MarcaGtiaExt5Archivo = new bool[] {false} ;
			P003X5_A996MarcaGtiaExt6Archivo = new string[] {""} ;
			P003X5_n996MarcaGtiaExt6Archivo = new bool[] {false} ;
			P003X5_A984MarcaGtiaExt7Archivo = new string[] {""} ;
			P003X5_n984MarcaGtiaExt7Archivo = new bool[] {false} ;
			P003X5_A677MarcaGtiaExtension = new string[] {""} ;
			P003X5_n677MarcaGtiaExtension = new bool[] {false} ;
			P003X5_A686MarcaGtiaExtExtension = new string[] {""} ;
			P003X5_n686MarcaGtiaExtExtension = new bool[] {false} ;
			P003X5_A872MarcaGtiaExt2Extension = new string[] {""} ;
			P003X5_n872MarcaGtiaExt2Extension = new bool[] {false} ;
			P003X5_A987MarcaGtiaExt4Extension = new string[] {""} ;
			P003X5_n987MarcaGtiaExt4Extension = new bool[] {false} ;
			P003X5_A991MarcaGtiaExt5Extension = new string[] {""} ;
			P003X5_n991MarcaGtiaExt5Extension = new bool[] {false} ;
			P003X5_A995MarcaGtiaExt6Extension = new string[] {""} ;
			P003X5_n995MarcaGtiaExt6Extension = new bool[] {false} ;
			P003X5_A983MarcaGtiaExt7Extension = new string[] {""} ;
			P003X5_n983MarcaGtiaExt7Extension = new bool[] {false} ;
			P003X5_A28CorreosCodigo = new short[1] ;
			P003X5_n28CorreosCodigo = new bool[] {false} ;
			P003X5_A881MarcaMantencion = new string[] {""} ;
			P003X5_n881MarcaMantencion = new bool[] {false} ;
			P003X5_A882MarcaGtiaNameArchivo = new string[] {""} ;
			P003X5_n882MarcaGtiaNameArchivo = new bool[] {false} ;
			P003X5_A883MarcaGtiaExtNameArchivo = new string[] {""} ;
			P003X5_n883MarcaGtiaExtNameArchivo = new bool[] {false} ;
			P003X5_A884MarcaGtiaExt2NameArchivo = new string[] {""} ;
			P003X5_n884MarcaGtiaExt2NameArchivo = new bool[] {false} ;
			P003X5_A989MarcaGtiaExt4NameArchivo = new string[] {""} ;
			P003X5_n989MarcaGtiaExt4NameArchivo = new bool[] {false} ;
			P003X5_A993MarcaGtiaExt5NameArchivo = new string[] {""} ;
			P003X5_n993MarcaGtiaExt5NameArchivo = new bool[] {false} ;
			P003X5_A997MarcaGtiaExt6NameArchivo = new string[] {""} ;
			P003X5_n997MarcaGtiaExt6NameArchivo = new bool[] {false} ;
			P003X5_A985MarcaGtiaExt7NameArchivo = new string[] {""} ;
			P003X5_n985MarcaGtiaExt7NameArchivo = new bool[] {false} ;
			P003X5_A676MarcaGtiaBlob = new string[] {""} ;
			P003X5_n676MarcaGtiaBlob = new bool[] {false} ;
			P003X5_A685MarcaGtiaExtBlob = new string[] {""} ;
			P003X5_n685MarcaGtiaExtBlob = new bool[] {false} ;
			P003X5_A875MarcaGtiaExt2Blob = new string[] {""} ;
			P003X5_n875MarcaGtiaExt2Blob = new bool[] {false} ;
			P003X5_A986MarcaGtiaExt4Blob = new string[] {""} ;
			P003X5_n986MarcaGtiaExt4Blob = new bool[] {false} ;
			P003X5_A990MarcaGtiaExt5Blob = new string[] {""} ;
			P003X5_n990MarcaGtiaExt5Blob = new bool[] {false} ;
			P003X5_A994MarcaGtiaExt6Blob = new string[] {""} ;
			P003X5_n994MarcaGtiaExt6Blob = new bool[] {false} ;
			P003X5_A982MarcaGtiaExt7Blob = new string[] {""} ;
			P003X5_n982MarcaGtiaExt7Blob = new bool[] {false} ;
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
			AV37cFilePdf = "";
			GXt_char2 = "";
			AV74EmpURLMantencion = "";
			P003X6_A31EmpCod = new short[1] ;
			P003X6_A5tbCountry = new string[] {""} ;
			P003X6_n5tbCountry = new bool[] {false} ;
			P003X6_A879EmpURLMantencion = new string[] {""} ;
			P003X6_n879EmpURLMantencion = new bool[] {false} ;
			P003X6_A880EmpNameMantencion = new string[] {""} ;
			P003X6_n880EmpNameMantencion = new bool[] {false} ;
			A879EmpURLMantencion = "";
			A880EmpNameMantencion = "";
			AV72url = "";
			AV73httpClient = new GeneXus.Http.Client.GxHttpClient( context);
			AV75texto = "";
			AV76sdtMantencion = new SdtSdtMantencion(context);
			AV77ruta = "";
			AV61sdtParametros = new SdtSDTParametros(context);
			AV49mailRecipient = new GXMailRecipient();
			P003X7_A658VendedorCodigo = new int[1] ;
			P003X7_A27AgenteLocalId = new string[] {""} ;
			P003X7_A26CODIGOAGENTE = new int[1] ;
			P003X7_A5tbCountry = new string[] {""} ;
			P003X7_n5tbCountry = new bool[] {false} ;
			P003X7_A659VendedorNombre = new string[] {""} ;
			P003X7_n659VendedorNombre = new bool[] {false} ;
			A27AgenteLocalId = "";
			A659VendedorNombre = "";
			AV66VendedorNombre = "";
			AV33AgenteLocalTaller = "";
			P003X8_A27AgenteLocalId = new string[] {""} ;
			P003X8_A26CODIGOAGENTE = new int[1] ;
			P003X8_A5tbCountry = new string[] {""} ;
			P003X8_n5tbCountry = new bool[] {false} ;
			P003X8_A693AgenteLocalTaller = new string[] {""} ;
			P003X8_n693AgenteLocalTaller = new bool[] {false} ;
			A693AgenteLocalTaller = "";
			P003X9_A26CODIGOAGENTE = new int[1] ;
			P003X9_A5tbCountry = new string[] {""} ;
			P003X9_n5tbCountry = new bool[] {false} ;
			P003X9_A57RZAGENTE = new string[] {""} ;
			P003X9_n57RZAGENTE = new bool[] {false} ;
			P003X9_A433AgenteNombreCorto = new string[] {""} ;
			P003X9_n433AgenteNombreCorto = new bool[] {false} ;
			P003X9_A431AgenteDireccion = new string[] {""} ;
			P003X9_n431AgenteDireccion = new bool[] {false} ;
			P003X9_A430AgenteComuna = new string[] {""} ;
			P003X9_n430AgenteComuna = new bool[] {false} ;
			P003X9_A429AgenteCiudad = new string[] {""} ;
			P003X9_n429AgenteCiudad = new bool[] {false} ;
			P003X9_A432AgenteTelefono = new string[] {""} ;
			P003X9_n432AgenteTelefono = new bool[] {false} ;
			P003X9_A508AgenteCorreo = new string[] {""} ;
			P003X9_n508AgenteCorreo = new bool[] {false} ;
			A57RZAGENTE = "";
			A433AgenteNombreCorto = "";
			A431AgenteDireccion = "";
			A430AgenteComuna = "";
			A429AgenteCiudad = "";
			A432AgenteTelefono = "";
			A508AgenteCorreo = "";
			AV60RZAGENTE = "";
			AV34AgenteNombreCorto = "";
			AV30agentedireccion = "";
			AV28agentecomuna = "";
			AV27agenteciudad = "";
			AV35agentetelefono = "";
			AV29agentecorreo = "";
			AV55Nominacion = "";
			AV54MUsrName = "";
			P003X10_A21MarcaCodigo = new string[] {""} ;
			P003X10_A5tbCountry = new string[] {""} ;
			P003X10_n5tbCountry = new bool[] {false} ;
			P003X10_A571MarcaCCorreo = new string[] {""} ;
			A571MarcaCCorreo = "";
			AV36cError = "";
			AV41error = "";
			AV84Acta_ServerFecha = (DateTime)(DateTime.MinValue);
			Gx_date = DateTime.MinValue;
			P003X11_A18Acta_TGT_FGNR = new string[] {""} ;
			P003X11_A383Acta_Combustible = new short[1] ;
			P003X11_n383Acta_Combustible = new bool[] {false} ;
			P003X11_A717Acta_ServerFecha = new DateTime[] {DateTime.MinValue} ;
			P003X11_n717Acta_ServerFecha = new bool[] {false} ;
			A717Acta_ServerFecha = (DateTime)(DateTime.MinValue);
			AV86CorreoVIN = "";
			P003X16_A679GtiaModelo = new string[] {""} ;
			P003X16_A21MarcaCodigo = new string[] {""} ;
			P003X16_A5tbCountry = new string[] {""} ;
			P003X16_n5tbCountry = new bool[] {false} ;
			P003X16_A681GtiaAdjunto = new short[1] ;
			P003X16_n681GtiaAdjunto = new bool[] {false} ;
			P003X16_A873GtiaAdjunto2 = new short[1] ;
			P003X16_n873GtiaAdjunto2 = new bool[] {false} ;
			A679GtiaModelo = "";
			// Registers the buffers per cursor in index order. 0 is P003X2 (record), 1 P003X3, 2
			// P003X4, 3 P003X5, 4 P003X6, and 5 to 7 the seller and agent lookups. 8 is P003X10, 9
			// P003X11, 10 to 13 the updates (empty arrays, no rows read), and 14 P003X16 for S111.
			// Each inner array's order must follow the columns that cursor returns, and each index
			// must match the number given to pr_default.execute.
			pr_default = new DataStoreProvider(context, new apenviaactavalrero__default(),
				new Object[][] {
					new Object[] {
					P003X2_A383Acta_Combustible, P003X2_n383Acta_Combustible, P003X2_A18Acta_TGT_FGNR, P003X2_A374Acta_Folio, P003X2_n374Acta_Folio, P003X2_A344Acta_TGT_FABFAB, P003X2_n344Acta_TGT_FABFAB, P003X2_A377Acta_Usuario, P003X2_n377Acta_Usuario, P003X2_A5tbCountry,
					P003X2_n5tbCountry, P003X2_A402Acta_RC13_Vendedor, P003X2_n402Acta_RC13_Vendedor, P003X2_A400Acta_RC13_Tratamiento, P003X2_n400Acta_RC13_Tratamiento, P003X2_A405Acta_RC13_Correo, P003X2_n405Acta_RC13_Correo, P003X2_A395Acta_RC13_Apellidos, P003X2_n395Acta_RC13_Apellidos, P003X2_A394Acta_RC13_Nombres,
					P003X2_n394Acta_RC13_Nombres, P003X2_A346Acta_TGT_MODELL, P003X2_n346Acta_TGT_MODELL, P003X2_A345Acta_TGT_FZGKOMM, P003X2_n345Acta_TGT_FZGKOMM, P003X2_A348Acta_TGT_MJGI, P003X2_n348Acta_TGT_MJGI, P003X2_A357Acta_CEDT_HDL, P003X2_n357Acta_CEDT_HDL, P003X2_A353Acta_TGT_HDL,
					P003X2_n353Acta_TGT_HDL, P003X2_A384Acta_PlacaPatente, P003X2_n384Acta_PlacaPatente, P003X2_A360Acta_R13_IdCliente, P003X2_n360Acta_R13_IdCliente, P003X2_A392Acta_RC13_IdCliente, P003X2_n392Acta_RC13_IdCliente
					}
					, new Object[] {
					P003X3_A755ParWSCarID, P003X3_A29ParCodigo, P003X3_A5tbCountry, P003X3_A848ParCorreoVendedor, P003X3_n848ParCorreoVendedor, P003X3_A849ParCorreoCCS, P003X3_n849ParCorreoCCS
					}
					, new Object[] {
					P003X4_A21MarcaCodigo, P003X4_A417MarcaDescripcion, P003X4_n417MarcaDescripcion
					}
					, new Object[] {
					P003X5_A21MarcaCodigo, P003X5_A5tbCountry, P003X5_A675MarcaGtiaArchivo, P003X5_n675MarcaGtiaArchivo, P003X5_A684MarcaGtiaExtArchivo, P003X5_n684MarcaGtiaExtArchivo, P003X5_A871MarcaGtiaExt2Archivo, P003X5_n871MarcaGtiaExt2Archivo, P003X5_A988MarcaGtiaExt4Archivo, P003X5_n988MarcaGtiaExt4Archivo,
					P003X5_A992MarcaGtiaExt5Archivo, P003X5_n992MarcaGtiaExt5Archivo, P003X5_A996MarcaGtiaExt6Archivo, P003X5_n996MarcaGtiaExt6Archivo, P003X5_A984MarcaGtiaExt7Archivo, P003X5_n984MarcaGtiaExt7Archivo, P003X5_A677MarcaGtiaExtension, P003X5_n677MarcaGtiaExtension, P003X5_A686MarcaGtiaExtExtension, P003X5_n686MarcaGtiaExtExtension,
					P003X5_A872MarcaGtiaExt2Extension, P003X5_n872MarcaGtiaExt2Extension, P003X5_A987MarcaGtiaExt4Extension, P003X5_n987MarcaGtiaExt4Extension, P003X5_A991MarcaGtiaExt5Extension, P003X5_n991MarcaGtiaExt5Extension, P003X5_A995MarcaGtiaExt6Extension, P003X5_n995MarcaGtiaExt6Extension, P003X5_A983MarcaGtiaExt7Extension, P003X5_n983MarcaGtiaExt7Extension,
					P003X5_A28CorreosCodigo, P003X5_n28CorreosCodigo, P003X5_A881MarcaMantencion, P003X5_n881MarcaMantencion, P003X5_A882MarcaGtiaNameArchivo, P003X5_n882MarcaGtiaNameArchivo, P003X5_A883MarcaGtiaExtNameArchivo, P003X5_n883MarcaGtiaExtNameArchivo, P003X5_A884MarcaGtiaExt2NameArchivo, P003X5_n884MarcaGtiaExt2NameArchivo,
					P003X5_A989MarcaGtiaExt4NameArchivo, P003X5_n989MarcaGtiaExt4NameArchivo, P003X5_A993MarcaGtiaExt5NameArchivo, P003X5_n993MarcaGtiaExt5NameArchivo, P003X5_A997MarcaGtiaExt6NameArchivo, P003X5_n997MarcaGtiaExt6NameArchivo, P003X5_A985MarcaGtiaExt7NameArchivo, P003X5_n985MarcaGtiaExt7NameArchivo, P003X5_A676MarcaGtiaBlob, P003X5_n676MarcaGtiaBlob,
					P003X5_A685MarcaGtiaExtBlob, P003X5_n685MarcaGtiaExtBlob, P003X5_A875MarcaGtiaExt2Blob, P003X5_n875MarcaGtiaExt2Blob, P003X5_A986MarcaGtiaExt4Blob, P003X5_n986MarcaGtiaExt4Blob, P003X5_A990MarcaGtiaExt5Blob, P003X5_n990MarcaGtiaExt5Blob, P003X5_A994MarcaGtiaExt6Blob, P003X5_n994MarcaGtiaExt6Blob,
					P003X5_A982MarcaGtiaExt7Blob, P003X5_n982MarcaGtiaExt7Blob
					}
					, new Object[] {
					P003X6_A31EmpCod, P003X6_A5tbCountry, P003X6_A879EmpURLMantencion, P003X6_n879EmpURLMantencion, P003X6_A880EmpNameMantencion, P003X6_n880EmpNameMantencion
					}
					, new Object[] {
					P003X7_A658VendedorCodigo, P003X7_A27AgenteLocalId, P003X7_A26CODIGOAGENTE, P003X7_A5tbCountry, P003X7_A659VendedorNombre, P003X7_n659VendedorNombre
					}
					, new Object[] {
					P003X8_A27AgenteLocalId, P003X8_A26CODIGOAGENTE, P003X8_A5tbCountry, P003X8_A693AgenteLocalTaller, P003X8_n693AgenteLocalTaller
					}
					, new Object[] {
					P003X9_A26CODIGOAGENTE, P003X9_A5tbCountry, P003X9_A57RZAGENTE, P003X9_n57RZAGENTE, P003X9_A433AgenteNombreCorto, P003X9_n433AgenteNombreCorto, P003X9_A431AgenteDireccion, P003X9_n431AgenteDireccion, P003X9_A430AgenteComuna, P003X9_n430AgenteComuna,
					P003X9_A429AgenteCiudad, P003X9_n429AgenteCiudad, P003X9_A432AgenteTelefono, P003X9_n432AgenteTelefono, P003X9_A508AgenteCorreo, P003X9_n508AgenteCorreo
					}
					, new Object[] {
					P003X10_A21MarcaCodigo, P003X10_A5tbCountry, P003X10_A571MarcaCCorreo
					}
					, new Object[] {
					P003X11_A18Acta_TGT_FGNR, P003X11_A383Acta_Combustible, P003X11_n383Acta_Combustible, P003X11_A717Acta_ServerFecha, P003X11_n717Acta_ServerFecha
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P003X16_A679GtiaModelo, P003X16_A21MarcaCodigo, P003X16_A5tbCountry, P003X16_A681GtiaAdjunto, P003X16_n681GtiaAdjunto, P003X16_A873GtiaAdjunto2, P003X16_n873GtiaAdjunto2
					}
				}
			);
			// Gx_date holds today's date from the context; a successful send first copies it into
			// AV84Acta_ServerFecha.
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
		}

		/// <summary>
		/// SOAP parse state. GXSoapError is the last read status: positive while reading, 0 at end
		/// of input, negative after a failed parameter pass. currSoapErr is the code written into a
		/// fault, with 0 meaning none. readOk and nOutParmCount are per-pass bookkeeping of the
		/// parameter loop.
		/// </summary>
		private short GXSoapError ;
		private short currSoapErr ;
		private short readOk ;
		private short nOutParmCount ;
		private short AV83year ;
		/// <summary>
		/// Parameter code, set to 3 at the start of ExecutePrivate and passed to cursor 1 and
		/// dpparametros.
		/// </summary>
		private short AV56parCodigo ;
		private short A383Acta_Combustible ;
		private short A755ParWSCarID ;
		private short A29ParCodigo ;
		private short A28CorreosCodigo ;
		private short AV88CorreosCodigo ;
		private short AV65valido ;
		private short A31EmpCod ;
		private short A681GtiaAdjunto ;
		private short A873GtiaAdjunto2 ;
		private int GXt_int1 ;
		private int A402Acta_RC13_Vendedor ;
		private int A357Acta_CEDT_HDL ;
		private int A353Acta_TGT_HDL ;
		private int AV18Acta_RC13_Vendedor ;
		private int AV22Acta_TGT_HDL ;
		private int AV39CodigoAgente ;
		private int A658VendedorCodigo ;
		private int A26CODIGOAGENTE ;
		/// <summary>
		/// Folio from the request or the caller. 0 selects the record-creation branch; any other
		/// value is part of the cursor 0 lookup.
		/// </summary>
		private long AV8acta_folio ;
		private long A374Acta_Folio ;
		private string currSoapErrmsg ;
		private string currMethod ;
		private string sTagName ;
		/// <summary>
		/// VIN used in every record lookup, file name and event; blank makes ExecutePrivate return
		/// at once.
		/// </summary>
		private string AV20Acta_TGT_FGNR ;
		private string AV53MUsrEmail ;
		private string AV64usrCod ;
		/// <summary>
		/// Op decides the status table updated after a successful send: "C" means CorreoValreRo,
		/// anything else trnValreRo.
		/// </summary>
		private string AV89Op ;
		/// <summary>
		/// Outcome message returned to direct callers and written as Gx_msg in the SOAP response.
		/// </summary>
		private string Gx_msg ;
		private string AV59prefijo ;
		private string A18Acta_TGT_FGNR ;
		private string A344Acta_TGT_FABFAB ;
		private string A377Acta_Usuario ;
		private string A5tbCountry ;
		private string A400Acta_RC13_Tratamiento ;
		private string A395Acta_RC13_Apellidos ;
		private string A394Acta_RC13_Nombres ;
		private string A346Acta_TGT_MODELL ;
		private string A345Acta_TGT_FZGKOMM ;
		private string A348Acta_TGT_MJGI ;
		private string A384Acta_PlacaPatente ;
		private string A360Acta_R13_IdCliente ;
		private string A392Acta_RC13_IdCliente ;
		private string OV63tbCountry ;
		/// <summary>
		/// Country filter for the parameter, brand setting, company, agent, brand copy, status
		/// update and guarantee cursors.
		/// </summary>
		private string AV63tbCountry ;
		private string AV19Acta_tgt_faBFAB ;
		private string AV25Acta_Usuario ;
		private string AV17Acta_RC13_Tratamiento ;
		private string AV10Acta_RC13_Apellidos ;
		private string AV16Acta_RC13_Nombres ;
		private string AV24Acta_TGT_MODELL ;
		private string AV21acta_TGT_FZGKOMM ;
		private string AV23Acta_TGT_MJGI ;
		private string AV32AgenteLocalId ;
		private string AV9Acta_PlacaPatente ;
		private string AV68ParCorreoVendedor ;
		private string AV69ParCorreoCCS ;
		private string A848ParCorreoVendedor ;
		private string A849ParCorreoCCS ;
		private string OV68ParCorreoVendedor ;
		private string OV69ParCorreoCCS ;
		private string AV51MarcaDescripcion ;
		private string A21MarcaCodigo ;
		private string A417MarcaDescripcion ;
		private string OV71MarcaMantencion ;
		private string AV71MarcaMantencion ;
		private string A675MarcaGtiaArchivo ;
		private string A676MarcaGtiaBlob_Filename ;
		private string A684MarcaGtiaExtArchivo ;
		private string A685MarcaGtiaExtBlob_Filename ;
		private string A871MarcaGtiaExt2Archivo ;
		private string A875MarcaGtiaExt2Blob_Filename ;
		private string A988MarcaGtiaExt4Archivo ;
		private string A986MarcaGtiaExt4Blob_Filename ;
		private string A992MarcaGtiaExt5Archivo ;
		private string A990MarcaGtiaExt5Blob_Filename ;
		private string A996MarcaGtiaExt6Archivo ;
		private string A994MarcaGtiaExt6Blob_Filename ;
		private string A984MarcaGtiaExt7Archivo ;
		private string A982MarcaGtiaExt7Blob_Filename ;
		private string A677MarcaGtiaExtension ;
		private string A676MarcaGtiaBlob_Filetype ;
		private string A686MarcaGtiaExtExtension ;
		private string A685MarcaGtiaExtBlob_Filetype ;
		private string A872MarcaGtiaExt2Extension ;
		private string A875MarcaGtiaExt2Blob_Filetype ;
		private string A987MarcaGtiaExt4Extension ;
		private string A986MarcaGtiaExt4Blob_Filetype ;
		private string A991MarcaGtiaExt5Extension ;
		private string A990MarcaGtiaExt5Blob_Filetype ;
		private string A995MarcaGtiaExt6Extension ;
		private string A994MarcaGtiaExt6Blob_Filetype ;
		private string A983MarcaGtiaExt7Extension ;
		private string A982MarcaGtiaExt7Blob_Filetype ;
		private string A881MarcaMantencion ;
		private string A882MarcaGtiaNameArchivo ;
		private string A883MarcaGtiaExtNameArchivo ;
		private string A884MarcaGtiaExt2NameArchivo ;
		private string A989MarcaGtiaExt4NameArchivo ;
		private string A993MarcaGtiaExt5NameArchivo ;
		private string A997MarcaGtiaExt6NameArchivo ;
		private string A985MarcaGtiaExt7NameArchivo ;
		private string AV37cFilePdf ;
		private string GXt_char2 ;
		private string AV77ruta ;
		private string A27AgenteLocalId ;
		private string A659VendedorNombre ;
		private string AV66VendedorNombre ;
		private string AV33AgenteLocalTaller ;
		private string A693AgenteLocalTaller ;
		private string A57RZAGENTE ;
		private string A433AgenteNombreCorto ;
		private string A431AgenteDireccion ;
		private string A430AgenteComuna ;
		private string A429AgenteCiudad ;
		private string A432AgenteTelefono ;
		private string AV60RZAGENTE ;
		private string AV34AgenteNombreCorto ;
		private string AV30agentedireccion ;
		private string AV28agentecomuna ;
		private string AV27agenteciudad ;
		private string AV35agentetelefono ;
		private string AV55Nominacion ;
		private string AV54MUsrName ;
		private string AV36cError ;
		private string AV86CorreoVIN ;
		private string A679GtiaModelo ;
		private DateTime AV84Acta_ServerFecha ;
		private DateTime Gx_date ;
		private DateTime A717Acta_ServerFecha ;
		private bool readElement ;
		private bool formatError ;
		private bool sIncludeState ;
		/// <summary>
		/// Flags filled next to each A field by the cursors. The update paths clear
		/// n383Acta_Combustible, n979CorreoEstado and n980ValreRo_Estado before writing.
		/// </summary>
		private bool n383Acta_Combustible ;
		private bool n374Acta_Folio ;
		private bool n344Acta_TGT_FABFAB ;
		private bool n377Acta_Usuario ;
		private bool n5tbCountry ;
		private bool n402Acta_RC13_Vendedor ;
		private bool n400Acta_RC13_Tratamiento ;
		private bool n405Acta_RC13_Correo ;
		private bool n395Acta_RC13_Apellidos ;
		private bool n394Acta_RC13_Nombres ;
		private bool n346Acta_TGT_MODELL ;
		private bool n345Acta_TGT_FZGKOMM ;
		private bool n348Acta_TGT_MJGI ;
		private bool n357Acta_CEDT_HDL ;
		private bool n353Acta_TGT_HDL ;
		private bool n384Acta_PlacaPatente ;
		private bool n360Acta_R13_IdCliente ;
		private bool n392Acta_RC13_IdCliente ;
		/// <summary>
		/// Cleared by S111 on entry and checked right after S111 to end ExecutePrivate early.
		/// </summary>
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
		private bool n28CorreosCodigo ;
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
		private bool n659VendedorNombre ;
		private bool n693AgenteLocalTaller ;
		private bool n57RZAGENTE ;
		private bool n433AgenteNombreCorto ;
		private bool n431AgenteDireccion ;
		private bool n430AgenteComuna ;
		private bool n429AgenteCiudad ;
		private bool n432AgenteTelefono ;
		private bool n508AgenteCorreo ;
		private bool n717Acta_ServerFecha ;
		private bool n979CorreoEstado ;
		private bool n980ValreRo_Estado ;
		private bool n681GtiaAdjunto ;
		private bool n873GtiaAdjunto2 ;
		private string AV75texto ;
		private string A405Acta_RC13_Correo ;
		private string AV15Acta_RC13_Correo ;
		private string AV74EmpURLMantencion ;
		private string A879EmpURLMantencion ;
		private string A880EmpNameMantencion ;
		private string AV72url ;
		private string A508AgenteCorreo ;
		private string AV29agentecorreo ;
		private string A571MarcaCCorreo ;
		private string AV41error ;
		private string A676MarcaGtiaBlob ;
		private string A685MarcaGtiaExtBlob ;
		private string A875MarcaGtiaExt2Blob ;
		private string A986MarcaGtiaExt4Blob ;
		private string A990MarcaGtiaExt5Blob ;
		private string A994MarcaGtiaExt6Blob ;
		private string A982MarcaGtiaExt7Blob ;
		private GXXMLReader GXSoapXMLReader ;
		private GXXMLWriter GXSoapXMLWriter ;
		private GxSoapRequest GXSoapHTTPRequest ;
		private GxHttpResponse GXSoapHTTPResponse ;
		private GeneXus.Http.Client.GxHttpClient AV73httpClient ;
		/// <summary>
		/// Session used as the channel for mail data. Keys are set throughout ExecutePrivate and
		/// partly removed after the send.
		/// </summary>
		private IGxSession AV67WebSession ;
		/// <summary>
		/// Message cleared before recipients are added and passed by reference to
		/// penviocorreosacta.
		/// </summary>
		private GXMailMessage AV48mailMsg ;
		private GXMailRecipient AV49mailRecipient ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Data store provider for every cursor, created in initialize. Indexes 0 to 14 address the
		/// cursors registered there.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private short[] P003X2_A383Acta_Combustible ;
		private bool[] P003X2_n383Acta_Combustible ;
		private string[] P003X2_A18Acta_TGT_FGNR ;
		private long[] P003X2_A374Acta_Folio ;
		private bool[] P003X2_n374Acta_Folio ;
		private string[] P003X2_A344Acta_TGT_FABFAB ;
		private bool[] P003X2_n344Acta_TGT_FABFAB ;
		private string[] P003X2_A377Acta_Usuario ;
		private bool[] P003X2_n377Acta_Usuario ;
		private string[] P003X2_A5tbCountry ;
		private bool[] P003X2_n5tbCountry ;
		private int[] P003X2_A402Acta_RC13_Vendedor ;
		private bool[] P003X2_n402Acta_RC13_Vendedor ;
		private string[] P003X2_A400Acta_RC13_Tratamiento ;
		private bool[] P003X2_n400Acta_RC13_Tratamiento ;
		private string[] P003X2_A405Acta_RC13_Correo ;
		private bool[] P003X2_n405Acta_RC13_Correo ;
		private string[] P003X2_A395Acta_RC13_Apellidos ;
		private bool[] P003X2_n395Acta_RC13_Apellidos ;
		private string[] P003X2_A394Acta_RC13_Nombres ;
		private bool[] P003X2_n394Acta_RC13_Nombres ;
		private string[] P003X2_A346Acta_TGT_MODELL ;
		private bool[] P003X2_n346Acta_TGT_MODELL ;
		private string[] P003X2_A345Acta_TGT_FZGKOMM ;
		private bool[] P003X2_n345Acta_TGT_FZGKOMM ;
		private string[] P003X2_A348Acta_TGT_MJGI ;
		private bool[] P003X2_n348Acta_TGT_MJGI ;
		private int[] P003X2_A357Acta_CEDT_HDL ;
		private bool[] P003X2_n357Acta_CEDT_HDL ;
		private int[] P003X2_A353Acta_TGT_HDL ;
		private bool[] P003X2_n353Acta_TGT_HDL ;
		private string[] P003X2_A384Acta_PlacaPatente ;
		private bool[] P003X2_n384Acta_PlacaPatente ;
		private string[] P003X2_A360Acta_R13_IdCliente ;
		private bool[] P003X2_n360Acta_R13_IdCliente ;
		private string[] P003X2_A392Acta_RC13_IdCliente ;
		private bool[] P003X2_n392Acta_RC13_IdCliente ;
		private short[] P003X3_A755ParWSCarID ;
		private short[] P003X3_A29ParCodigo ;
		private string[] P003X3_A5tbCountry ;
		private bool[] P003X3_n5tbCountry ;
		private string[] P003X3_A848ParCorreoVendedor ;
		private bool[] P003X3_n848ParCorreoVendedor ;
		private string[] P003X3_A849ParCorreoCCS ;
		private bool[] P003X3_n849ParCorreoCCS ;
		private string[] P003X4_A21MarcaCodigo ;
		private string[] P003X4_A417MarcaDescripcion ;
		private bool[] P003X4_n417MarcaDescripcion ;
		private string[] P003X5_A21MarcaCodigo ;
		private string[] P003X5_A5tbCountry ;
		private bool[] P003X5_n5tbCountry ;
		private string[] P003X5_A675MarcaGtiaArchivo ;
		private bool[] P003X5_n675MarcaGtiaArchivo ;
		private string[] P003X5_A684MarcaGtiaExtArchivo ;
		private bool[] P003X5_n684MarcaGtiaExtArchivo ;
		private string[] P003X5_A871MarcaGtiaExt2Archivo ;
		private bool[] P003X5_n871MarcaGtiaExt2Archivo ;
		private string[] P003X5_A988MarcaGtiaExt4Archivo ;
		private bool[] P003X5_n988MarcaGtiaExt4Archivo ;
		private string[] P003X5_A992MarcaGtiaExt5Archivo ;
		private bool[] P003X5_n992MarcaGtiaExt5Archivo ;
		private string[] P003X5_A996MarcaGtiaExt6Archivo ;
		private bool[] P003X5_n996MarcaGtiaExt6Archivo ;
		private string[] P003X5_A984MarcaGtiaExt7Archivo ;
		private bool[] P003X5_n984MarcaGtiaExt7Archivo ;
		private string[] P003X5_A677MarcaGtiaExtension ;
		private bool[] P003X5_n677MarcaGtiaExtension ;
		private string[] P003X5_A686MarcaGtiaExtExtension ;
		private bool[] P003X5_n686MarcaGtiaExtExtension ;
		private string[] P003X5_A872MarcaGtiaExt2Extension ;
		private bool[] P003X5_n872MarcaGtiaExt2Extension ;
		private string[] P003X5_A987MarcaGtiaExt4Extension ;
		private bool[] P003X5_n987MarcaGtiaExt4Extension ;
		private string[] P003X5_A991MarcaGtiaExt5Extension ;
		private bool[] P003X5_n991MarcaGtiaExt5Extension ;
		private string[] P003X5_A995MarcaGtiaExt6Extension ;
		private bool[] P003X5_n995MarcaGtiaExt6Extension ;
		private string[] P003X5_A983MarcaGtiaExt7Extension ;
		private bool[] P003X5_n983MarcaGtiaExt7Extension ;
		private short[] P003X5_A28CorreosCodigo ;
		private bool[] P003X5_n28CorreosCodigo ;
		private string[] P003X5_A881MarcaMantencion ;
		private bool[] P003X5_n881MarcaMantencion ;
		private string[] P003X5_A882MarcaGtiaNameArchivo ;
		private bool[] P003X5_n882MarcaGtiaNameArchivo ;
		private string[] P003X5_A883MarcaGtiaExtNameArchivo ;
		private bool[] P003X5_n883MarcaGtiaExtNameArchivo ;
		private string[] P003X5_A884MarcaGtiaExt2NameArchivo ;
		private bool[] P003X5_n884MarcaGtiaExt2NameArchivo ;
		private string[] P003X5_A989MarcaGtiaExt4NameArchivo ;
		private bool[] P003X5_n989MarcaGtiaExt4NameArchivo ;
		private string[] P003X5_A993MarcaGtiaExt5NameArchivo ;
		private bool[] P003X5_n993MarcaGtiaExt5NameArchivo ;
		private string[] P003X5_A997MarcaGtiaExt6NameArchivo ;
		private bool[] P003X5_n997MarcaGtiaExt6NameArchivo ;
		private string[] P003X5_A985MarcaGtiaExt7NameArchivo ;
		private bool[] P003X5_n985MarcaGtiaExt7NameArchivo ;
		private string[] P003X5_A676MarcaGtiaBlob ;
		private bool[] P003X5_n676MarcaGtiaBlob ;
		private string[] P003X5_A685MarcaGtiaExtBlob ;
		private bool[] P003X5_n685MarcaGtiaExtBlob ;
		private string[] P003X5_A875MarcaGtiaExt2Blob ;
		private bool[] P003X5_n875MarcaGtiaExt2Blob ;
		private string[] P003X5_A986MarcaGtiaExt4Blob ;
		private bool[] P003X5_n986MarcaGtiaExt4Blob ;
		private string[] P003X5_A990MarcaGtiaExt5Blob ;
		private bool[] P003X5_n990MarcaGtiaExt5Blob ;
		private string[] P003X5_A994MarcaGtiaExt6Blob ;
		private bool[] P003X5_n994MarcaGtiaExt6Blob ;
		private string[] P003X5_A982MarcaGtiaExt7Blob ;
		private bool[] P003X5_n982MarcaGtiaExt7Blob ;
		private short[] P003X6_A31EmpCod ;
		private string[] P003X6_A5tbCountry ;
		private bool[] P003X6_n5tbCountry ;
		private string[] P003X6_A879EmpURLMantencion ;
		private bool[] P003X6_n879EmpURLMantencion ;
		private string[] P003X6_A880EmpNameMantencion ;
		private bool[] P003X6_n880EmpNameMantencion ;
		private SdtSdtMantencion AV76sdtMantencion ;
		private SdtSDTParametros AV61sdtParametros ;
		private int[] P003X7_A658VendedorCodigo ;
		private string[] P003X7_A27AgenteLocalId ;
		private int[] P003X7_A26CODIGOAGENTE ;
		private string[] P003X7_A5tbCountry ;
		private bool[] P003X7_n5tbCountry ;
		private string[] P003X7_A659VendedorNombre ;
		private bool[] P003X7_n659VendedorNombre ;
		private string[] P003X8_A27AgenteLocalId ;
		private int[] P003X8_A26CODIGOAGENTE ;
		private string[] P003X8_A5tbCountry ;
		private bool[] P003X8_n5tbCountry ;
		private string[] P003X8_A693AgenteLocalTaller ;
		private bool[] P003X8_n693AgenteLocalTaller ;
		private int[] P003X9_A26CODIGOAGENTE ;
		private string[] P003X9_A5tbCountry ;
		private bool[] P003X9_n5tbCountry ;
		private string[] P003X9_A57RZAGENTE ;
		private bool[] P003X9_n57RZAGENTE ;
		private string[] P003X9_A433AgenteNombreCorto ;
		private bool[] P003X9_n433AgenteNombreCorto ;
		private string[] P003X9_A431AgenteDireccion ;
		private bool[] P003X9_n431AgenteDireccion ;
		private string[] P003X9_A430AgenteComuna ;
		private bool[] P003X9_n430AgenteComuna ;
		private string[] P003X9_A429AgenteCiudad ;
		private bool[] P003X9_n429AgenteCiudad ;
		private string[] P003X9_A432AgenteTelefono ;
		private bool[] P003X9_n432AgenteTelefono ;
		private string[] P003X9_A508AgenteCorreo ;
		private bool[] P003X9_n508AgenteCorreo ;
		private string[] P003X10_A21MarcaCodigo ;
		private string[] P003X10_A5tbCountry ;
		private bool[] P003X10_n5tbCountry ;
		private string[] P003X10_A571MarcaCCorreo ;
		private string[] P003X11_A18Acta_TGT_FGNR ;
		private short[] P003X11_A383Acta_Combustible ;
		private bool[] P003X11_n383Acta_Combustible ;
		private DateTime[] P003X11_A717Acta_ServerFecha ;
		private bool[] P003X11_n717Acta_ServerFecha ;
		private string[] P003X16_A679GtiaModelo ;
		private string[] P003X16_A21MarcaCodigo ;
		private string[] P003X16_A5tbCountry ;
		private bool[] P003X16_n5tbCountry ;
		private short[] P003X16_A681GtiaAdjunto ;
		private bool[] P003X16_n681GtiaAdjunto ;
		private short[] P003X16_A873GtiaAdjunto2 ;
		private bool[] P003X16_n873GtiaAdjunto2 ;
		/// <summary>
		/// Receives the out value when executeUdp calls execute.
		/// </summary>
		private string aP5_Gx_msg ;
	}

}
