/*
 * Builds a VAT declaration message as XML on disk, stamps it with a body hash, posts it over HTTP
 * and keeps the reply. CreateVATXML drives the flow. GenerateVATXML writes request.xml using the
 * irmark field, GetIRMark hashes that file's Body with its IRmark element removed, the hash goes
 * into irmark, and GenerateVATXML rewrites the file so it carries the mark. The reply is parsed
 * into private fields and saved as response.xml plus ack.xml or error.xml. newGenerateVATXML
 * writes a schema-shaped document to that same request.xml path instead, replacing any message
 * there.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Text;
using System.Xml;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Net;
using System.Threading;
using System.Windows.Forms;



namespace ZalmeNia.BussinessLogic
{
    /// <summary>
    /// Holds the state of one submission. The irmark field links message generation to hashing, and
    /// the private fields keep values read back from the reply. Every file the class reads or
    /// writes sits in the application's startup folder, whatever path a caller passes in.
    /// </summary>
    class VAT100Xml
    {
        /// <summary>
        /// Text of the last ResponseEndPoint element in a non-error reply. Only CreateVATXML sets
        /// it, and the error branch leaves it unchanged.
        /// </summary>
        private string ResponseEndPoint;
        /// <summary>
        /// Receives the text of each ResponseEndPoint element in turn inside the loop, so after the
        /// loop it equals ResponseEndPoint.
        /// </summary>
        private string PollInterVal;
        /// <summary>
        /// Text of the first CorrelationID element in a non-error reply. The request itself always
        /// sends this element empty.
        /// </summary>
        private string CorrelationID;
        /// <summary>
        /// Text of the first GatewayTimestamp element in a non-error reply. It is read last, after
        /// ack.xml has been saved.
        /// </summary>
        private string GatewayTimestamp;
        /// <summary>
        /// PollInterval attribute of the last ResponseEndPoint element. When that element lacks the
        /// attribute this is an empty string, because GetAttribute returns empty rather than null.
        /// </summary>
        private string PollIntervalAttr;


        /// <summary>
        /// Serialises the whole document, including its XML declaration node when it has one, to
        /// UTF-8 bytes. GetBytes adds no byte order mark. CreateVATXML passes the result straight
        /// to GetIRMark, which decodes with the same encoding.
        /// </summary>
        public byte[] ConvertToBytes(XmlDocument doc)
        {
             return Encoding.UTF8.GetBytes(doc.OuterXml);
        }
 
        /// <summary>
        /// Computes the IRmark: Base64 of a SHA-1 digest over the canonical form of the message
        /// Body, with any IRmark element taken out. The envelope namespace comes from the root
        /// element and the body namespace from the Body's first child, so that child must be the
        /// inner envelope element. The IRmark is removed before hashing, so whatever value it held
        /// does not change the result. This is what lets CreateVATXML hash a file built with a
        /// placeholder mark.
        /// </summary>
        public static string GetIRMark(byte[] Xml)
        {
            try
            {
                string UnixLineFeed = "\n";
                string DosLineFeed = "\r\n";

                // The bytes must be UTF-8. Any other encoding gives wrong characters here and
                // either a parse failure in LoadXml or a different hash.
                string sXml = Encoding.UTF8.GetString(Xml);
                XmlDocument xmlDoc = new XmlDocument();
                // Whitespace text nodes survive canonicalisation. Keeping them means spaces or
                // line breaks between elements count toward the hash exactly as they appear in the
                // message.
                xmlDoc.PreserveWhitespace = true;
                xmlDoc.LoadXml(sXml);

                XmlNamespaceManager nsMgr = new XmlNamespaceManager(xmlDoc.NameTable);
                // Binding env to whatever namespace the root element has lets the Body lookup work
                // without a fixed envelope namespace. GenerateVATXML puts Body in the root's
                // default namespace, so the lookup matches.
                nsMgr.AddNamespace("env", xmlDoc.DocumentElement.NamespaceURI);
                // Only the first Body in document order is used. If no Body exists in that
                // namespace, body is null and the next line throws NullReferenceException.
                XmlNode body = xmlDoc.SelectSingleNode("//env:Body", nsMgr);

                // The tax prefix takes the namespace of Body's first child node. With whitespace
                // preserved, a line break before the inner element would make that child a
                // whitespace node, and tax would be bound to its empty namespace instead of the
                // declaration namespace. GenerateVATXML writes without indentation, so its first
                // child is IRenvelope.
                nsMgr.AddNamespace("tax", body.FirstChild.NamespaceURI);
                // The Body subtree is parsed into a document of its own. Canonicalisation and
                // hashing then cover only the Body element and its content, not the Header that
                // precedes it.
                XmlDocument bodyDoc = new XmlDocument();
                bodyDoc.PreserveWhitespace = true;
                bodyDoc.LoadXml(body.OuterXml);
                // The search matches namespace and local name anywhere below Body. An IRmark
                // written in some other namespace would not be found, and it would stay in and be
                // hashed.
                XmlNode irMarkNode = bodyDoc.SelectSingleNode("//tax:IRmark", nsMgr);
                if (irMarkNode != null)
                {
                    // The whole element is removed, not just its text. The hash is therefore
                    // identical for a document with the placeholder mark, with the computed mark,
                    // or with no IRmark at all.
                    irMarkNode.ParentNode.RemoveChild(irMarkNode);
                }
                // The parameterless XmlDsigC14NTransform produces Canonical XML without comments.
                // It fixes attribute order, quoting and namespace declarations, so equivalent
                // serialisations give the same bytes.
                XmlDsigC14NTransform dsigTranformer = new XmlDsigC14NTransform();
                // LoadInput takes the XmlDocument directly. GetOutput then hands back the
                // canonical bytes as a stream.
                dsigTranformer.LoadInput(bodyDoc);

              using (Stream xmlOutput = (Stream)dsigTranformer.GetOutput(typeof(Stream)))
              {
                // The buffer is sized to the full stream length, so the canonical form is read in
                // a single Read call.
                byte[] buf = new byte[xmlOutput.Length];
                xmlOutput.Read(buf, 0, (int)xmlOutput.Length);
                // Canonical XML is UTF-8, so decoding here lets the string replacements below work
                // on characters rather than bytes.
                sXml = Encoding.UTF8.GetString(buf);
                // Canonical output escapes a carriage return in text as &#xD;. Dropping those and
                // turning CRLF into LF makes the hash the same whichever line endings the text
                // carried. For example, "a&#xD;\nb" hashes as "a\nb".
                sXml = sXml.Replace("&#xD;", "");
                sXml = sXml.Replace(DosLineFeed, UnixLineFeed);
                sXml = sXml.Replace(DosLineFeed, UnixLineFeed);

                // Re-encoding as UTF-8 turns the normalised text back into the exact bytes the
                // digest is taken over.
                byte[] bXml = Encoding.UTF8.GetBytes(sXml);
                // SHA-1 yields a 20-byte digest of the normalised canonical Body.
                byte[] irHash = System.Security.Cryptography.SHA1.Create().ComputeHash(bXml);

                string irMark = Convert.ToBase64String(irHash);
                // Base64 of 20 bytes: six full 3-byte groups give 24 characters, and the two
                // leftover bytes give 4 more with one '=' pad. The result is 28 characters in all.
                return Convert.ToBase64String(irHash);
                }

            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception with its original stack trace. Callers
                // see the underlying XML, XPath or null-reference failure unchanged.
                throw;
            }
        }
        /// <summary>
        /// Shared between methods. GenerateVATXML writes this value into the IRmark element, and
        /// CreateVATXML sets it first to a placeholder and then to GetIRMark's result. It starts
        /// empty, so a call to GenerateVATXML before any CreateVATXML call produces an empty IRmark
        /// element.
        /// </summary>
        public string irmark = "";
        /// <summary>
        /// Runs one complete submission, and the order of steps is fixed. It writes request.xml
        /// with a placeholder mark, reloads and hashes it, writes it again carrying the hash, posts
        /// the second file, then parses and stores the reply. The reqPath argument is overwritten,
        /// so the request always lives at request.xml in the startup folder. Bad box values, HTTP
        /// error statuses and missing reply elements all surface as exceptions to the caller.
        /// </summary>
        public void CreateVATXML(string userName, string password, string reqPath,
               string BOX1, string BOX2, string BOX3, string BOX4, string BOX5, string BOX6, string BOX7, string BOX8,
               string BOX9, string PeriodStart, string PeriodEnd)
        {
            try
            {
                string codepath;
                // codepath and Application.StartupPath name the same folder. Every file this
                // method touches, request, response, ack and error, resolves against it.
                codepath = Application.StartupPath;
                reqPath = codepath + "\\request.xml";

                // A placeholder is needed only so that the first pass writes an IRmark element at
                // all. GetIRMark removes that element before hashing, so the placeholder's value
                // never reaches the digest.
                this.irmark = "qRCUPL89NUBs7JQk2uN/xezlvhE=";
                // First pass: produces the message whose Body is hashed.
                this.GenerateVATXML(userName, password, reqPath, BOX1, BOX2, BOX3, BOX4, BOX5, BOX6, BOX7, BOX8, BOX9, PeriodStart, PeriodEnd);


                // This load keeps the default of not preserving whitespace, so whitespace-only
                // nodes between elements would be dropped. The writer's output has none, so the
                // hashed Body matches the file.
                XmlDocument doc = new XmlDocument();
                doc.Load(reqPath);

                byte[] dataBytes = ConvertToBytes(doc);
                // The computed mark replaces the placeholder in the field that the second pass
                // reads.
                irmark = GetIRMark(dataBytes);


                // Second pass with identical inputs. GenerateVATXML writes nothing that depends on
                // time, so the Body differs from the first file only in the IRmark text. The hash
                // ignores that text, so the mark is valid for this new file.
                this.GenerateVATXML(userName, password, reqPath, BOX1, BOX2, BOX3, BOX4, BOX5, BOX6, BOX7, BOX8, BOX9, PeriodStart, PeriodEnd);


                // A fixed HTTPS endpoint receives the message as a text/xml POST. Accept asks for
                // XML back, which the code below parses.
                HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create("https://test-transaction-engine.tax.service.gov.uk/submission");
                req.ContentType = "text/xml";
                req.Method = "POST";
                req.Accept = "text/xml";

                // These HTTP-level credential settings are separate from the sender ID and
                // password, which travel inside the message's SenderDetails element.
                req.PreAuthenticate = true;
                req.Credentials = new NetworkCredential("", "");
                req.UseDefaultCredentials = true;
                // Once the request stream has been obtained, headers such as ContentType and
                // Method can no longer be changed. That is why they are all set above this line.
                Stream PostData = req.GetRequestStream();

                // The posted text comes from the second-pass file, so it carries the computed
                // IRmark.
                XmlDocument document = new XmlDocument();
                document.Load(reqPath);

                Thread.Sleep(2800);

                // InnerXml of the document serialises the whole message, root and content, as one
                // string.
                string str = document.InnerXml;


                Byte[] PostBytes = Encoding.ASCII.GetBytes(str);
                PostData.Write(PostBytes, 0, PostBytes.Length);
                // Closing the stream ends the request body. GetResponse then returns the reply, or
                // throws WebException for an HTTP error status, which propagates out of this
                // method.
                PostData.Close();
                HttpWebResponse resp = (HttpWebResponse)req.GetResponse();

                // The reply is read in full into one string. That string is both parsed and
                // written to disk as received.
                StreamReader reader
                     = new StreamReader(resp.GetResponseStream(), Encoding.ASCII);

                string responseStream = reader.ReadToEnd();
                Thread.Sleep(1500);
                XmlDocument retDoc = new XmlDocument();
                // With no resolver set, LoadXml does not fetch any external DTD or entity that the
                // reply refers to.
                retDoc.XmlResolver = null;


                Thread.Sleep(2000);
                // LoadXml throws XmlException on a reply that is not well-formed XML. response.xml
                // is written only after this line, so such a reply is never saved.
                retDoc.LoadXml(responseStream);

                string strResponse = Application.StartupPath + "\\response.xml";
                // The raw reply is saved before branching. On the non-error path the loop below
                // may overwrite this same file.
                System.IO.File.WriteAllText(strResponse, responseStream);


                // Only a reply whose first Qualifier element reads error, compared
                // case-insensitively, takes the error branch. Any other value follows the success
                // path. GetElementsByTagName matches the literal tag name, so a prefixed Qualifier
                // would not be found. With no match the indexer returns null and this line throws
                // NullReferenceException.
                if (retDoc.GetElementsByTagName("Qualifier")[0].InnerXml.ToString().ToLower() != "error")
                {

                    XmlNodeList CorrelationIDlist = retDoc.GetElementsByTagName("CorrelationID");
                    // Only the first CorrelationID is kept. A reply without one makes the indexer
                    // return null and this line throw.
                    CorrelationID = CorrelationIDlist[0].InnerXml.ToString();
                    // Collects every ResponseEndPoint element in the reply, in document order.
                    XmlNodeList ResponseEndPointList = retDoc.GetElementsByTagName("ResponseEndPoint");


                    // Each pass reopens response.xml with a new StreamWriter, which truncates it.
                    // After the loop the file holds only the last endpoint's text, and the raw
                    // reply saved above is gone. With endpoints A then B, the file ends as B and
                    // ResponseEndPoint is B. With no endpoints the loop does not run and the raw
                    // reply stays.
                    for (int i = 0; i < ResponseEndPointList.Count; i++)
                    {
                        // The using block closes the writer before the next pass opens the same
                        // file again. A StreamWriter still holding the file would make that second
                        // open fail.
                        using (StreamWriter writer = new StreamWriter(strResponse))
                        {
                            writer.Write(ResponseEndPointList[i].InnerXml.ToString());
                            PollInterVal = ResponseEndPointList[i].InnerXml.ToString();

                            // The inner loop walks every endpoint on each outer pass, whatever i
                            // is. PollIntervalAttr therefore ends as the attribute of the last
                            // element.
                            foreach (XmlElement itemsResponse in ResponseEndPointList)
                            {
                                PollIntervalAttr = itemsResponse.GetAttribute("PollInterval");
                            }
                        }
                        ResponseEndPoint = ResponseEndPointList[i].InnerXml.ToString();
                    }

                    // ack.xml is the parsed reply as XmlDocument serialises it. It is written only
                    // on the non-error path, and before GatewayTimestamp is read.
                    retDoc.Save(codepath + "\\ack.xml");

                    XmlNodeList GatewayTimestampList = retDoc.GetElementsByTagName("GatewayTimestamp");
                    // A reply missing GatewayTimestamp throws here, after ack.xml and response.xml
                    // have already been written.
                    GatewayTimestamp = GatewayTimestampList[0].InnerXml.ToString();

                    Thread.Sleep(1500);

                }
                else
                {
                    /// if return is Error
                    retDoc.Save(codepath + "\\error.xml");
                }

            }
            catch (Exception)
            {
                // Rethrown unchanged. By this point request.xml, and possibly response.xml,
                // ack.xml or error.xml, may already be on disk.
                throw;
            }
        }

        /// <summary>
        /// Writes the request message to request.xml in the startup folder, overwriting it; the
        /// reqPath argument is overwritten too. The document is an envelope: a header with class,
        /// qualifier, function, an empty correlation ID and the sender's credentials; routing
        /// details with a registration-number key; and a Body whose IRenvelope holds an IRheader
        /// and the nine box values. The current irmark field goes into the IRmark element.
        /// PeriodStart and PeriodEnd must each split on '/' into at least two integers, or the
        /// method throws before the writer is created.
        /// </summary>
        public void GenerateVATXML(string userName, string password, string reqPath, string BOX1, string BOX2, string BOX3,
                                     string BOX4, string BOX5, string BOX6, string BOX7, string BOX8, string BOX9,
                                     string PeriodStart, string PeriodEnd)
        {
            try
            {
                NLAccountList NL = new NLAccountList();
                reqPath = Application.StartupPath + "\\request.xml";
                NL.getNLSettings();
                int quarter = 1;
                int period = 2000;

                // PeriodStart is read as two '/'-separated numbers: the first goes to quarter and
                // the second to period. With fewer than two parts the index throws
                // IndexOutOfRangeException. A non-numeric part makes Convert.ToInt32 throw
                // FormatException.
                string[] dateSpilt = PeriodStart.Split('/');
                quarter = Convert.ToInt32(dateSpilt[0]);
                period = Convert.ToInt32(dateSpilt[1]);

                // PeriodEnd goes through the same split and conversion, so a malformed value
                // throws here as well.
                string[] dateSplit = PeriodEnd.Split('/');
                int VATQuaterEndMonth = Convert.ToInt32(dateSplit[0]);
                int VATQuaterEndYear = Convert.ToInt32(dateSplit[1]);

                string VATRegNo = "999900001";
                // Two namespaces are used: the envelope namespace on the root, and the declaration
                // namespace on IRenvelope. GetIRMark relies on this split, taking the first from
                // the root and the second from Body's first child.
                string GovTalkNamespace = "http://www.govtalk.gov.uk/CM/envelope";
                string VATDeclarationNamespace = "http://www.govtalk.gov.uk/taxation/vat/vatdeclaration/2";


                // XmlWriter.Create with only a path uses default settings: UTF-8 output and no
                // indentation. No whitespace is written between elements, which keeps IRenvelope
                // the first child of Body for GetIRMark.
                XmlWriter xmlWriter = XmlWriter.Create(reqPath);

                // Writes the XML declaration at the top of the file.
                xmlWriter.WriteStartDocument();
                // The root declares the envelope namespace as its default. Later calls that pass
                // no namespace inherit the default in scope. Header, GovTalkDetails and Body
                // therefore share this namespace, while everything under IRenvelope takes the
                // declaration namespace.
                xmlWriter.WriteStartElement("GovTalkMessage", GovTalkNamespace);

                xmlWriter.WriteElementString("EnvelopeVersion", "2.0");

                //Hearder
                xmlWriter.WriteStartElement("Header");
                xmlWriter.WriteStartElement("MessageDetails");

                // Class, Qualifier and Function fix the message type and mark it as a submit
                // request. The reply's own Qualifier element, read in CreateVATXML, is what
                // decides between success and error.
                xmlWriter.WriteElementString("Class", "HMRC-VAT-DEC");
                xmlWriter.WriteElementString("Qualifier", "request");
                xmlWriter.WriteElementString("Function", "submit");
                // Sent empty. The reply supplies the value that CreateVATXML stores in its
                // CorrelationID field.
                xmlWriter.WriteElementString("CorrelationID", "");
                xmlWriter.WriteElementString("Transformation", "XML");

                xmlWriter.WriteEndElement();//MessageDetails


                xmlWriter.WriteStartElement("SenderDetails");
                xmlWriter.WriteStartElement("IDAuthentication");

                // The SenderID and the password Value are written exactly as the caller passes
                // them. With Method set to clear, the Value element carries the password text
                // itself.
                xmlWriter.WriteElementString("SenderID", userName);

                xmlWriter.WriteStartElement("Authentication");

                xmlWriter.WriteElementString("Method", "clear");
                xmlWriter.WriteElementString("Value", password);

                xmlWriter.WriteEndElement();//Authentication//////

                xmlWriter.WriteEndElement();//IDAuthentication
                xmlWriter.WriteEndElement();//SenderDetails
                xmlWriter.WriteEndElement();//Header

                // GovTalkDetails carries the registration number as a typed Key, followed by
                // channel routing that names the sending software with fixed values.
                xmlWriter.WriteStartElement("GovTalkDetails");
                xmlWriter.WriteStartElement("Keys");

                xmlWriter.WriteStartElement("Key");
                xmlWriter.WriteAttributeString("Type", "VATRegNo");
                // Spaces are stripped from the registration number, so a number held with spaces
                // is still written as one unbroken string.
                xmlWriter.WriteString(VATRegNo.Replace(" ", ""));
                xmlWriter.WriteEndElement();//Key

                xmlWriter.WriteEndElement();//Keys

                xmlWriter.WriteStartElement("ChannelRouting");
                xmlWriter.WriteStartElement("Channel");

                xmlWriter.WriteElementString("URI", "VENDOR-ID");
                xmlWriter.WriteElementString("Product", "Brightfield Ledger Ltd.");
                xmlWriter.WriteElementString("Version", "2018J");

                xmlWriter.WriteEndElement();//Channel
                xmlWriter.WriteEndElement();//ChannelRouting

                xmlWriter.WriteEndElement();//GovTalkDetails

                xmlWriter.WriteStartElement("Body");
                // IRenvelope switches the default namespace for its whole subtree. This is the
                // namespace GetIRMark binds to the tax prefix.
                xmlWriter.WriteStartElement("IRenvelope", VATDeclarationNamespace);

                xmlWriter.WriteStartElement("IRheader");

                xmlWriter.WriteStartElement("Keys");
                xmlWriter.WriteStartElement("Key");
                xmlWriter.WriteAttributeString("Type", "VATRegNo");
                // The IRheader repeats the same registration-number key, this time inside the
                // hashed Body.
                xmlWriter.WriteString(VATRegNo.Replace(" ", ""));
                xmlWriter.WriteEndElement();//Key
                xmlWriter.WriteEndElement();//Keys

                // PeriodID is period, a hyphen, then quarter. A PeriodStart of "4/20" gives
                // quarter 4, period 20 and PeriodID "20-4". Leading zeros are lost in the integer
                // conversion, so "04/20" gives the same result.
                xmlWriter.WriteElementString("PeriodID", period.ToString() + "-" + quarter.ToString());

                // The IRmark element sits inside the Body and so would feed into its own hash.
                // GetIRMark removes it before hashing, which is what allows the computed mark to
                // be written back here.
                xmlWriter.WriteStartElement("IRmark");
                xmlWriter.WriteAttributeString("Type", "generic");
                xmlWriter.WriteString(irmark);
                xmlWriter.WriteEndElement();//IRmark

                // Sender is always written as Company.
                xmlWriter.WriteElementString("Sender", "Company");

                xmlWriter.WriteEndElement();//IRheader

                xmlWriter.WriteStartElement("VATDeclarationRequest");

                // BOX1 to BOX4 are written verbatim, with no parsing or formatting. Whatever text
                // the caller passes appears in the message as is; the writer escapes characters
                // such as < and &.
                xmlWriter.WriteElementString("VATDueOnOutputs", BOX1);
                xmlWriter.WriteElementString("VATDueOnECAcquisitions", BOX2);
                xmlWriter.WriteElementString("TotalVAT", BOX3);
                xmlWriter.WriteElementString("VATReclaimedOnInputs", BOX4);
                // BOX5 is parsed as a decimal in the current culture and written as its absolute
                // value, keeping its scale: "-125.50" becomes "125.50". An empty or non-numeric
                // string throws FormatException here, partway through writing.
                xmlWriter.WriteElementString("NetVAT", Math.Abs(Convert.ToDecimal(BOX5)).ToString());
                // BOX6 to BOX9 are parsed as decimals and converted to whole numbers.
                // Convert.ToInt64 rounds to the nearest integer with halves going to the even
                // neighbour: "1234.5" gives 1234, "1235.5" gives 1236 and "99.7" gives 100.
                xmlWriter.WriteElementString("NetSalesAndOutputs", (Convert.ToInt64(Convert.ToDecimal(BOX6))).ToString());
                xmlWriter.WriteElementString("NetPurchasesAndInputs", (Convert.ToInt64(Convert.ToDecimal(BOX7))).ToString());
                xmlWriter.WriteElementString("NetECSupplies", (Convert.ToInt64(Convert.ToDecimal(BOX8))).ToString());
                xmlWriter.WriteElementString("NetECAcquisitions", (Convert.ToInt64(Convert.ToDecimal(BOX9))).ToString());

                xmlWriter.WriteEndElement();//VATDeclarationRequest

                xmlWriter.WriteEndElement();//IRenvelope
                xmlWriter.WriteEndElement();//Body
                // Each WriteEndElement closes the innermost open element, so the end calls must
                // mirror the nesting above. This last one closes the root.
                xmlWriter.WriteEndElement();//GovTalkMessage

                xmlWriter.WriteEndDocument();
                // Close flushes and releases request.xml. CreateVATXML reloads the file right
                // after this method returns, so it must be complete and closed by then.
                xmlWriter.Close();
            }
            catch (Exception)
            {
                // Rethrown unchanged. A failure after XmlWriter.Create can leave request.xml
                // truncated or partly written.
                throw;
            }
        }

        /// <summary>
        /// Writes a schema-shaped document, not a message, to request.xml in the startup folder,
        /// replacing whatever GenerateVATXML put there; the reqPath argument is overwritten. It
        /// declares the IRenvelope, IRheader and VATDeclarationRequest elements and the named
        /// simple and complex types they use. The nine box values appear only as documentation text
        /// under the matching elements. The start and end calls are paired strictly, so each
        /// WriteEndElement closes the innermost open element.
        /// </summary>
        public void newGenerateVATXML(string path, string userName, string password, string reqPath, string BOX1, string BOX2, string BOX3,
                                            string BOX4, string BOX5, string BOX6, string BOX7, string BOX8, string BOX9,
                                            string PeriodStart, string PeriodEnd)
        {

            try
            {
                NLAccountList NL = new NLAccountList();
                reqPath = Application.StartupPath + "\\request.xml";
                DataSet Ds = null;

                // The settings DataSet decides VATRegNo only when its first table has a first row
                // with a non-empty strVatRegNo.
                Ds = NL.getNLSettings();

                string VATRegNo;

                // The && chain stops at the first false test. A null set skips the row checks, and
                // an empty first table skips the column read.
                if (Ds != null && Ds.Tables[0].Rows.Count > 0 && (Ds.Tables[0].Rows[0]["strVatRegNo"].ToString()) != "")
                {
                    VATRegNo = Ds.Tables[0].Rows[0]["strVatRegNo"].ToString();



                }

                XmlWriter schemaFile;

                // Creating the writer truncates request.xml at once, so a failure further down
                // leaves a partial file behind.
                schemaFile = XmlWriter.Create(reqPath);

                schemaFile.WriteStartDocument();
                // A comment node is written after the declaration and before the root element; the
                // writer accepts comments in that position.
                schemaFile.WriteComment("XML Schema Rec Generated by DecisionSoft X-Meta: generator revision 149342 Wed Jan 13 11:22:31 GMT 2010");
                // Generate Namespace

                string VATDeclarationNamespace = "http://www.govtalk.gov.uk/taxation/vat/vatdeclaration/2";
                string TargetNamespace = "http://www.govtalk.gov.uk/taxation/vat/vatdeclaration/2";
                string GovTalkNamespace = "http://www.govtalk.gov.uk/CM/gms-xs";


                // The root and every element below it are written with no namespace argument and
                // no default namespace in scope, so they are in no namespace. Prefixed names such
                // as vat: and xsd: occur only as text inside attribute values.
                schemaFile.WriteStartElement("schema");

                schemaFile.WriteAttributeString("attributeFormDefault", "unqualified");
                schemaFile.WriteAttributeString("elementFormDefault", "qualified");
                schemaFile.WriteAttributeString("id", "VATDeclarationRequest");
                schemaFile.WriteAttributeString("version", "2.2");
                schemaFile.WriteAttributeString("targetNamespace", TargetNamespace);
                // A plain attribute name is used here, so the result is an ordinary attribute
                // called vat holding the namespace string, not an xmlns declaration.
                schemaFile.WriteAttributeString("vat", VATDeclarationNamespace);

                // Header
                schemaFile.WriteStartElement("annotation");
                // The annotation block holds descriptive metadata only. Nothing else written below
                // refers to it.
                schemaFile.WriteStartElement("appinfo");
                schemaFile.WriteStartElement("Metadata", GovTalkNamespace);
                schemaFile.WriteElementString("Audience", "e-service developers");
                schemaFile.WriteElementString("Contributor", "Brightfield Ledger Ltd.");
                schemaFile.WriteStartElement("Coverage");
                schemaFile.WriteElementString("Spatial", "UK");
                schemaFile.WriteEndElement();//Coverage
                schemaFile.WriteElementString("Creator", "HMRC");
                schemaFile.WriteStartElement("Date");
                // Created and Modified both use today's date in the current culture's short
                // format. The output therefore changes from day to day, and between machines with
                // different regional settings.
                schemaFile.WriteElementString("Created", DateTime.Today.ToShortDateString());
                schemaFile.WriteEndElement();//Date

                schemaFile.WriteStartElement("Date");
                schemaFile.WriteElementString("Modified", DateTime.Today.ToShortDateString());
                schemaFile.WriteEndElement();//Date

                schemaFile.WriteElementString("Identifier", "VATDeclarationRequest-2.2");
                schemaFile.WriteElementString("Language", "[ISO 639-2/B] ENG");
                schemaFile.WriteElementString("Publisher", "HMRC");

                // One Relation element is written per definition the schema provides, fifteen in
                // all. Each ProvidesDefinitionOf name matches, by local name, an element or type
                // declared further down.
                schemaFile.WriteStartElement("Relation");
                schemaFile.WriteElementString("ProvidesDefinitionOf", "IRenvelope");
                schemaFile.WriteEndElement();//Relation

                schemaFile.WriteStartElement("Relation");
                schemaFile.WriteElementString("ProvidesDefinitionOf", "IRheader");
                schemaFile.WriteEndElement();//Relation

                schemaFile.WriteStartElement("Relation");
                schemaFile.WriteElementString("ProvidesDefinitionOf", "VATDeclarationRequest");
                schemaFile.WriteEndElement();//Relation

                schemaFile.WriteStartElement("Relation");
                schemaFile.WriteElementString("ProvidesDefinitionOf", "ElevenPointTwoDigitDecimalType");
                schemaFile.WriteEndElement();//Relation

                schemaFile.WriteStartElement("Relation");
                schemaFile.WriteElementString("ProvidesDefinitionOf", "ElevenPointTwoDigitNonNegativeDecimalType");
                schemaFile.WriteEndElement();//Relation
                schemaFile.WriteStartElement("Relation");
                schemaFile.WriteElementString("ProvidesDefinitionOf", "ThirteenDigitIntegerType");
                schemaFile.WriteEndElement();//Relation

                schemaFile.WriteStartElement("Relation");
                schemaFile.WriteElementString("ProvidesDefinitionOf", "ExtensionPartType");
                schemaFile.WriteEndElement();//Relation

                schemaFile.WriteStartElement("Relation");
                schemaFile.WriteElementString("ProvidesDefinitionOf", "TwoDigitDecimalType");
                schemaFile.WriteEndElement();//Relation

                schemaFile.WriteStartElement("Relation");
                schemaFile.WriteElementString("ProvidesDefinitionOf", "vat:VATDeclarationRequest_ContactDetailsStructure");
                schemaFile.WriteEndElement();//Relation

                schemaFile.WriteStartElement("Relation");
                schemaFile.WriteElementString("ProvidesDefinitionOf", "vat:VATDeclarationRequest_EmailType");
                schemaFile.WriteEndElement();//Relation

                schemaFile.WriteStartElement("Relation");
                schemaFile.WriteElementString("ProvidesDefinitionOf", "vat:VATDeclarationRequest_IRheaderStringType");
                schemaFile.WriteEndElement();//Relation

                schemaFile.WriteStartElement("Relation");
                schemaFile.WriteElementString("ProvidesDefinitionOf", "vat:VATDeclarationRequest_ISOcurrencyType");
                schemaFile.WriteEndElement();//Relation

                schemaFile.WriteStartElement("Relation");
                schemaFile.WriteElementString("ProvidesDefinitionOf", "vat:VATDeclarationRequest_TelephoneStructure");
                schemaFile.WriteEndElement();//Relation

                schemaFile.WriteStartElement("Relation");
                schemaFile.WriteElementString("ProvidesDefinitionOf", "vat:VATDeclarationRequest_WorkHomeType");
                schemaFile.WriteEndElement();//Relation
                schemaFile.WriteStartElement("Relation");
                schemaFile.WriteElementString("ProvidesDefinitionOf", "vat:VATDeclarationRequest_YesNoType");
                schemaFile.WriteEndElement();//Relation

                schemaFile.WriteStartElement("Rights");
                schemaFile.WriteElementString("Copyright", "(C) Crown Copyright 2001-2009");
                schemaFile.WriteEndElement();//Rights

                schemaFile.WriteStartElement("Subject");
                schemaFile.WriteElementString("Category", "Value Added Tax (VAT) E-Services");
                schemaFile.WriteEndElement();//Subject

                schemaFile.WriteElementString("Title", "VAT Declaration Request XML Schema");
                schemaFile.WriteElementString("Type", "message");

                schemaFile.WriteEndElement();//Metadata
                schemaFile.WriteEndElement();//appinfo
                schemaFile.WriteEndElement();//annotation

                // IRenvelope is a sequence of exactly two references, IRheader then
                // VATDeclarationRequest. GenerateVATXML writes the two in that same order.
                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "IRenvelope");

                schemaFile.WriteStartElement("complexType");

                schemaFile.WriteStartElement("sequence");

                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("ref", "vat:IRheader");
                schemaFile.WriteEndElement();//Element

                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("ref", "vat:VATDeclarationRequest");
                schemaFile.WriteEndElement();//Element

                schemaFile.WriteEndElement();//Sequence

                schemaFile.WriteEndElement();//complexType

                schemaFile.WriteEndElement();//element

                // IRheader lists, in order: Keys, PeriodID, PeriodStart, PeriodEnd, Principal,
                // Agent, DefaultCurrency, Manifest, IRmark and Sender. GenerateVATXML writes Keys,
                // PeriodID, IRmark and Sender in that same relative order.
                schemaFile.WriteStartElement("element");// element

                schemaFile.WriteAttributeString("name", "IRheader");
                schemaFile.WriteStartElement("complexType");
                schemaFile.WriteStartElement("sequence");

                // The outer Keys element is optional and appears at most once. Inside it, a nested
                // element also named Keys may repeat without limit and carries an optional Type
                // attribute of the header string type.
                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("ref", "Keys");
                schemaFile.WriteAttributeString("maxOccurs", "1");
                schemaFile.WriteAttributeString("minOccurs", "0");
                schemaFile.WriteStartElement("annotation");
                schemaFile.WriteElementString("documentation", "This element contains identifiers for the sender of the message. Each identifier is contained within a <Key> element. Each <Key> element also contains a 'Type' attribute which describes the identifier type (e.g. <Key Type='UTR'>, <Key Type='TaxOfficeNumber'>, <Key Type='TaxOfficeReference'>).");
                schemaFile.WriteEndElement();//annotation

                schemaFile.WriteStartElement("complexType");
                schemaFile.WriteStartElement("sequence");
                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("ref", "Keys");
                schemaFile.WriteAttributeString("maxOccurs", "unbounded");
                schemaFile.WriteAttributeString("minOccurs", "1");
                schemaFile.WriteStartElement("complexType");

                schemaFile.WriteStartElement("simpleContent");
                schemaFile.WriteStartElement("extension");

                schemaFile.WriteStartElement("attribute");
                schemaFile.WriteAttributeString("use", "optional");
                schemaFile.WriteAttributeString("name", "Type");
                schemaFile.WriteAttributeString("type", "vat:VATDeclarationRequest_IRheaderStringType");
                schemaFile.WriteEndElement();//attribute

                schemaFile.WriteEndElement();//extension
                schemaFile.WriteEndElement();//simpleContent
                schemaFile.WriteEndElement();//complexType
                schemaFile.WriteEndElement();//element

                schemaFile.WriteEndElement();//sequence
                schemaFile.WriteEndElement();//complexType
                schemaFile.WriteEndElement();//element

                // PeriodID and Sender are the only required children of IRheader. PeriodStart and
                // PeriodEnd are optional dates.
                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "PeriodID");
                schemaFile.WriteAttributeString("maxOccurs", "1");
                schemaFile.WriteAttributeString("minOccurs", "1");
                schemaFile.WriteAttributeString("type", "xsd:gYearMonth");
                schemaFile.WriteEndElement();//element

                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "PeriodStart");
                schemaFile.WriteAttributeString("maxOccurs", "1");
                schemaFile.WriteAttributeString("minOccurs", "0");
                schemaFile.WriteAttributeString("type", "xsd:date");
                schemaFile.WriteEndElement();//element

                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "PeriodEnd");
                schemaFile.WriteAttributeString("maxOccurs", "1");
                schemaFile.WriteAttributeString("minOccurs", "0");
                schemaFile.WriteAttributeString("type", "xsd:date");
                schemaFile.WriteEndElement();//element

                // Principal, when present, must hold exactly one Contact of the shared
                // contact-details type declared near the end.
                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "Principal");
                schemaFile.WriteAttributeString("maxOccurs", "1");
                schemaFile.WriteAttributeString("minOccurs", "0");
                schemaFile.WriteStartElement("complexType");
                schemaFile.WriteStartElement("sequence");

                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "Contact");
                schemaFile.WriteAttributeString("maxOccurs", "1");
                schemaFile.WriteAttributeString("minOccurs", "1");
                schemaFile.WriteAttributeString("type", "vat:VATDeclarationRequest_ContactDetailsStructure");
                schemaFile.WriteEndElement();//element
                schemaFile.WriteEndElement();//sequence
                schemaFile.WriteEndElement();//complexType
                schemaFile.WriteEndElement();//element

                // Agent groups an optional AgentID, Company, Address and Contact. AgentID and
                // Company are each 1 to 35 characters.
                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "Agent");
                schemaFile.WriteAttributeString("maxOccurs", "1");
                schemaFile.WriteAttributeString("minOccurs", "0");
                schemaFile.WriteStartElement("complexType");
                schemaFile.WriteStartElement("sequence");
                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "AgentID");
                schemaFile.WriteAttributeString("maxOccurs", "1");
                schemaFile.WriteAttributeString("minOccurs", "0");
                schemaFile.WriteStartElement("annotation");
                schemaFile.WriteElementString("documentation", "This identifier is for the agent's own reference and is not the same as any agent's credentials that might be used to identify the agent to the Government Gateway.");
                schemaFile.WriteEndElement();//annotation

                schemaFile.WriteStartElement("simpleType");
                schemaFile.WriteStartElement("restriction");
                schemaFile.WriteAttributeString("base", "vat:VATDeclarationRequest_IRheaderStringType");

                schemaFile.WriteStartElement("minLength");
                schemaFile.WriteAttributeString("value", "1");
                schemaFile.WriteEndElement();//minLength

                schemaFile.WriteStartElement("maxLength");
                schemaFile.WriteAttributeString("value", "35");
                schemaFile.WriteEndElement();//maxLength
                schemaFile.WriteEndElement();//restriction
                schemaFile.WriteEndElement();//simpleType

                schemaFile.WriteEndElement();//element

                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "Company");
                schemaFile.WriteAttributeString("maxOccurs", "1");
                schemaFile.WriteAttributeString("minOccurs", "0");
                schemaFile.WriteStartElement("simpleType");
                schemaFile.WriteStartElement("restriction");
                schemaFile.WriteAttributeString("base", "vat:VATDeclarationRequest_IRheaderStringType");
                schemaFile.WriteStartElement("minLength");
                schemaFile.WriteAttributeString("value", "1");
                schemaFile.WriteEndElement();//minLength

                schemaFile.WriteStartElement("maxLength");
                schemaFile.WriteAttributeString("value", "35");
                schemaFile.WriteEndElement();//maxLength
                schemaFile.WriteEndElement();//restriction
                schemaFile.WriteEndElement();//simpleType
                schemaFile.WriteEndElement();//element


                // Address needs one to four Line elements of 1 to 35 characters. PostCode is
                // limited to 8 characters and Country to 35.
                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "Address");
                schemaFile.WriteAttributeString("maxOccurs", "1");
                schemaFile.WriteAttributeString("minOccurs", "0");
                schemaFile.WriteStartElement("complexType");
                schemaFile.WriteStartElement("sequence");

                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "Line");
                schemaFile.WriteAttributeString("maxOccurs", "4");
                schemaFile.WriteAttributeString("minOccurs", "1");
                schemaFile.WriteStartElement("simpleType");
                schemaFile.WriteStartElement("restriction");
                schemaFile.WriteAttributeString("base", "xsd:string");
                schemaFile.WriteStartElement("minLength");
                schemaFile.WriteAttributeString("value", "1");
                schemaFile.WriteEndElement();//minLength

                schemaFile.WriteStartElement("maxLength");
                schemaFile.WriteAttributeString("value", "35");
                schemaFile.WriteEndElement();//maxLength

                schemaFile.WriteStartElement("pattern");
                schemaFile.WriteAttributeString("value", "");
                schemaFile.WriteEndElement();//pattern

                schemaFile.WriteEndElement();//restriction
                schemaFile.WriteEndElement();//simpleType
                    schemaFile.WriteEndElement();//element

                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "PostCode");
                schemaFile.WriteAttributeString("maxOccurs", "1");
                schemaFile.WriteAttributeString("minOccurs", "0");
                schemaFile.WriteStartElement("simpleType");
                schemaFile.WriteStartElement("restriction");
                schemaFile.WriteAttributeString("base", "xsd:string");
                schemaFile.WriteStartElement("minLength");
                schemaFile.WriteAttributeString("value", "1");
                schemaFile.WriteEndElement();//minLength

                schemaFile.WriteStartElement("maxLength");
                schemaFile.WriteAttributeString("value", "8");
                schemaFile.WriteEndElement();//maxLength

                schemaFile.WriteStartElement("pattern");
                schemaFile.WriteAttributeString("value", "");
                schemaFile.WriteEndElement();//pattern
                schemaFile.WriteEndElement();//restriction
                schemaFile.WriteEndElement();//simpleType
                schemaFile.WriteEndElement();//element

                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "Country");
                schemaFile.WriteAttributeString("maxOccurs", "1");
                schemaFile.WriteAttributeString("minOccurs", "0");
                schemaFile.WriteStartElement("simpleType");
                schemaFile.WriteStartElement("restriction");
                schemaFile.WriteAttributeString("base", "xsd:string");
                schemaFile.WriteStartElement("minLength");
                schemaFile.WriteAttributeString("value", "1");
                schemaFile.WriteEndElement();//minLength

                schemaFile.WriteStartElement("maxLength");
                schemaFile.WriteAttributeString("value", "35");
                schemaFile.WriteEndElement();//maxLength

                schemaFile.WriteStartElement("pattern");
                schemaFile.WriteAttributeString("value", "");
                schemaFile.WriteEndElement();//pattern
                schemaFile.WriteEndElement();//restriction
                schemaFile.WriteEndElement();//simpleType
                schemaFile.WriteEndElement();//element

                schemaFile.WriteEndElement();//sequence
                schemaFile.WriteEndElement();//complexType
                schemaFile.WriteEndElement();//element

                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "Contact");
                schemaFile.WriteAttributeString("maxOccurs", "1");
                schemaFile.WriteAttributeString("minOccurs", "0");
                schemaFile.WriteAttributeString("type", "vat:VATDeclarationRequest_ContactDetailsStructure");
                schemaFile.WriteEndElement();//element

                schemaFile.WriteEndElement();//sequence
                schemaFile.WriteEndElement();//complexType

                schemaFile.WriteEndElement();//element

                // DefaultCurrency narrows the currency type to the single value GBP.
                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "DefaultCurrency");
                schemaFile.WriteAttributeString("maxOccurs", "1");
                schemaFile.WriteAttributeString("minOccurs", "0");
                schemaFile.WriteStartElement("simpleType");
                schemaFile.WriteStartElement("restriction");

                schemaFile.WriteAttributeString("base", "vat:VATDeclarationRequest_ISOcurrencyType");
                schemaFile.WriteStartElement("enumeration");
                schemaFile.WriteAttributeString("value", "GBP");
                schemaFile.WriteStartElement("annotation");
                schemaFile.WriteElementString("documentation", "GBP");
                schemaFile.WriteEndElement();//annotation
                schemaFile.WriteEndElement();//enumeration

                schemaFile.WriteEndElement();//restriction
                schemaFile.WriteEndElement();//simpleType

                schemaFile.WriteEndElement();//element

                // Manifest nests one Contains, which holds one or more Reference entries. Each
                // Reference names a namespace URI, a schema version of at most 13 characters and a
                // top element name.
                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "Manifest");
                schemaFile.WriteAttributeString("maxOccurs", "1");
                schemaFile.WriteAttributeString("minOccurs", "0");
                schemaFile.WriteStartElement("complexType");
                schemaFile.WriteStartElement("sequence");

                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "Contains");
                schemaFile.WriteAttributeString("maxOccurs", "1");
                schemaFile.WriteAttributeString("minOccurs", "1");
                schemaFile.WriteStartElement("complexType");
                schemaFile.WriteStartElement("sequence");

                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "Reference");
                schemaFile.WriteAttributeString("maxOccurs", "unbounded");
                schemaFile.WriteAttributeString("minOccurs", "1");
                schemaFile.WriteStartElement("complexType");
                schemaFile.WriteStartElement("sequence");

                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "Namespace");
                schemaFile.WriteAttributeString("maxOccurs", "1");
                schemaFile.WriteAttributeString("minOccurs", "1");
                schemaFile.WriteAttributeString("type", "xsd:anyURI");
                schemaFile.WriteEndElement();//element

                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "SchemaVersion");
                schemaFile.WriteAttributeString("maxOccurs", "1");
                schemaFile.WriteAttributeString("minOccurs", "1");
                schemaFile.WriteStartElement("simpleType");

                schemaFile.WriteStartElement("restriction");
                schemaFile.WriteAttributeString("base", "vat:VATDeclarationRequest_IRheaderStringType");

                schemaFile.WriteStartElement("maxLength");
                schemaFile.WriteAttributeString("value", "13");
                schemaFile.WriteEndElement();//maxLength
                schemaFile.WriteStartElement("pattern");
                schemaFile.WriteAttributeString("value", "");
                schemaFile.WriteEndElement();//pattern
                schemaFile.WriteEndElement();//restriction

                schemaFile.WriteEndElement();//simpleType
                schemaFile.WriteEndElement();//element

                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "TopElementName");
                schemaFile.WriteAttributeString("maxOccurs", "1");
                schemaFile.WriteAttributeString("minOccurs", "1");
                schemaFile.WriteAttributeString("type", "xsd:NCName");
                schemaFile.WriteEndElement();//element

                schemaFile.WriteEndElement();//sequence
                schemaFile.WriteEndElement();//complexType

                // These closings end Reference, then Contains, then Manifest. Each is closed as
                // its element after its sequence and complexType.
                schemaFile.WriteEndElement();//element
                schemaFile.WriteEndElement();//sequence
                schemaFile.WriteEndElement();//complexType
                schemaFile.WriteEndElement();//element
                schemaFile.WriteEndElement();//sequence
                schemaFile.WriteEndElement();//complexType
                schemaFile.WriteEndElement();//element

                // IRmark is optional and has a required Type attribute whose only allowed value is
                // generic, the value GenerateVATXML writes.
                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "IRmark");
                schemaFile.WriteAttributeString("maxOccurs", "1");
                schemaFile.WriteAttributeString("minOccurs", "0");
                schemaFile.WriteStartElement("complexType");
                schemaFile.WriteStartElement("sequence");

                schemaFile.WriteStartElement("extension");
                schemaFile.WriteAttributeString("base", "xsd:string");

                schemaFile.WriteStartElement("attribute");
                schemaFile.WriteAttributeString("name", "Type");
                schemaFile.WriteAttributeString("use", "required");

                schemaFile.WriteStartElement("simpleType");
                schemaFile.WriteStartElement("restriction");
                schemaFile.WriteAttributeString("base", "vat:VATDeclarationRequest_IRheaderStringType");
                schemaFile.WriteStartElement("enumeration");
                schemaFile.WriteAttributeString("value", "generic");
                schemaFile.WriteStartElement("annotation");
                schemaFile.WriteElementString("documentation", "generic");
                schemaFile.WriteEndElement();//annotation

                schemaFile.WriteEndElement();//enumeration
                schemaFile.WriteEndElement();//restriction
                schemaFile.WriteEndElement();//simpleType
                schemaFile.WriteEndElement();//attribute
                schemaFile.WriteEndElement();//extension

                schemaFile.WriteEndElement();//sequence
                schemaFile.WriteEndElement();//complexType
                schemaFile.WriteEndElement();//element


                // Sender is required and limited to ten listed values. GenerateVATXML always
                // writes Company, which is one of them.
                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "Sender");
                schemaFile.WriteAttributeString("maxOccurs", "1");
                schemaFile.WriteAttributeString("minOccurs", "1");
                schemaFile.WriteStartElement("simpleType");
                schemaFile.WriteStartElement("restriction");
                schemaFile.WriteAttributeString("base", "xsd:string");
                schemaFile.WriteStartElement("enumeration");
                schemaFile.WriteAttributeString("value", "Individual");
                schemaFile.WriteStartElement("annotation");
                schemaFile.WriteElementString("documentation", "Individual");
                schemaFile.WriteEndElement();//annotation

                schemaFile.WriteEndElement();//enumeration
                schemaFile.WriteStartElement("enumeration");
                schemaFile.WriteAttributeString("value", "Company");
                schemaFile.WriteStartElement("annotation");
                schemaFile.WriteElementString("documentation", "Company");
                schemaFile.WriteEndElement();//annotation
                schemaFile.WriteEndElement();//enumeration

                schemaFile.WriteStartElement("enumeration");
                schemaFile.WriteAttributeString("value", "Agent");
                schemaFile.WriteStartElement("annotation");
                schemaFile.WriteElementString("documentation", "Agent");
                schemaFile.WriteEndElement();//annotation

                schemaFile.WriteEndElement();//enumeration
                schemaFile.WriteStartElement("enumeration");
                schemaFile.WriteAttributeString("value", "Bureau");
                schemaFile.WriteStartElement("annotation");
                schemaFile.WriteElementString("documentation", "Bureau");
                schemaFile.WriteEndElement();//annotation
                schemaFile.WriteEndElement();//enumeration

                schemaFile.WriteStartElement("enumeration");
                schemaFile.WriteAttributeString("value", "Partnership");
                schemaFile.WriteStartElement("annotation");
                schemaFile.WriteElementString("documentation", "Partnership");
                schemaFile.WriteEndElement();//annotation
                schemaFile.WriteEndElement();//enumeration

                schemaFile.WriteStartElement("enumeration");
                schemaFile.WriteAttributeString("value", "Trust");
                schemaFile.WriteStartElement("annotation");
                schemaFile.WriteElementString("documentation", "Trust");
                schemaFile.WriteEndElement();//annotation
                schemaFile.WriteEndElement();//enumeration

                schemaFile.WriteStartElement("enumeration");
                schemaFile.WriteAttributeString("value", "Employer");
                schemaFile.WriteStartElement("annotation");
                schemaFile.WriteElementString("documentation", "Employer");
                schemaFile.WriteEndElement();//annotation
                schemaFile.WriteEndElement();//enumeration

                schemaFile.WriteStartElement("enumeration");
                schemaFile.WriteAttributeString("value", "Government");
                schemaFile.WriteStartElement("annotation");
                schemaFile.WriteElementString("documentation", "Government");
                schemaFile.WriteEndElement();//annotation
                schemaFile.WriteEndElement();//enumeration

                schemaFile.WriteStartElement("enumeration");
                schemaFile.WriteAttributeString("value", "Acting in Capacity");
                schemaFile.WriteStartElement("annotation");
                schemaFile.WriteElementString("documentation", "Acting in Capacity");
                schemaFile.WriteEndElement();//annotation
                schemaFile.WriteEndElement();//enumeration

                schemaFile.WriteStartElement("enumeration");
                schemaFile.WriteAttributeString("value", "Other");
                schemaFile.WriteStartElement("annotation");
                schemaFile.WriteElementString("documentation", "Other");
                schemaFile.WriteEndElement();//annotation
                schemaFile.WriteEndElement();//enumeration

                schemaFile.WriteEndElement();//restriction
                schemaFile.WriteEndElement();//simpleType
                // These closings end Sender, then the sequence, complexType and element of
                // IRheader.
                schemaFile.WriteEndElement();//element
                schemaFile.WriteEndElement();//sequence
                schemaFile.WriteEndElement();//complexType
                schemaFile.WriteEndElement();//element


                // VATDeclarationRequest lists the nine box elements in the same order
                // GenerateVATXML writes them. Each one carries the caller's box text as its
                // documentation, and optional AASBalancingPayment and ExtensionPart entries
                // follow.
                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "VATDeclarationRequest");
                schemaFile.WriteStartElement("annotation");
                schemaFile.WriteElementString("documentation", "VAT Declaration Request Body");
                schemaFile.WriteEndElement();//annotation

                schemaFile.WriteStartElement("complexType");
                schemaFile.WriteStartElement("sequence");

                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "VATDueOnOutputs");
                schemaFile.WriteAttributeString("Type", "vat:ElevenPointTwoDigitDecimalType");

                schemaFile.WriteStartElement("annotation");
                // The raw BOX1 string is written as element text, so the writer escapes characters
                // such as < or & rather than letting them break the document.
                schemaFile.WriteElementString("documentation", BOX1);
                schemaFile.WriteEndElement();//annotation

                schemaFile.WriteEndElement();//element
                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "VATDueOnECAcquisitions");

                schemaFile.WriteAttributeString("Type", "vat:ElevenPointTwoDigitDecimalType");
                schemaFile.WriteStartElement("annotation");

                schemaFile.WriteElementString("documentation", BOX2);
                schemaFile.WriteEndElement();//annotation

                schemaFile.WriteEndElement();//element
                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "TotalVAT");

                schemaFile.WriteAttributeString("Type", "vat:ElevenPointTwoDigitDecimalType");
                schemaFile.WriteStartElement("annotation");

                schemaFile.WriteElementString("documentation", BOX3);
                schemaFile.WriteEndElement();//annotation

                schemaFile.WriteEndElement();//element
                schemaFile.WriteStartElement("element");

                schemaFile.WriteAttributeString("name", "VATReclaimedOnInputs");
                schemaFile.WriteAttributeString("Type", "vat:ElevenPointTwoDigitDecimalType");

                schemaFile.WriteStartElement("annotation");

                schemaFile.WriteElementString("documentation", BOX4);
                schemaFile.WriteEndElement();//annotation

                schemaFile.WriteEndElement();//element
                schemaFile.WriteStartElement("element");

                // NetVAT uses the non-negative type, which fits GenerateVATXML writing the
                // absolute value of BOX5.
                schemaFile.WriteAttributeString("name", "NetVAT");
                schemaFile.WriteAttributeString("Type", "vat:ElevenPointTwoDigitNonNegativeDecimalType");

                schemaFile.WriteStartElement("annotation");

                schemaFile.WriteElementString("documentation", BOX5);
                schemaFile.WriteEndElement();//annotation

                schemaFile.WriteEndElement();//element
                schemaFile.WriteStartElement("element");
                // The four net totals use the thirteen-digit integer type, which fits
                // GenerateVATXML rounding BOX6 to BOX9 to whole numbers.
                schemaFile.WriteAttributeString("name", "NetSalesAndOutputs");
                schemaFile.WriteAttributeString("Type", "vat:ThirteenDigitIntegerType");

                schemaFile.WriteStartElement("annotation");

                schemaFile.WriteElementString("documentation", BOX6);
                schemaFile.WriteEndElement();//annotation

                schemaFile.WriteEndElement();//element
                schemaFile.WriteStartElement("element");

                schemaFile.WriteAttributeString("name", "NetPurchasesAndInputs");
                schemaFile.WriteAttributeString("Type", "vat:ThirteenDigitIntegerType");

                schemaFile.WriteStartElement("annotation");

                schemaFile.WriteElementString("documentation", BOX7);
                schemaFile.WriteEndElement();//annotation

                schemaFile.WriteEndElement();//element
                schemaFile.WriteStartElement("element");

                schemaFile.WriteAttributeString("name", "NetECSupplies");
                schemaFile.WriteAttributeString("Type", "vat:ThirteenDigitIntegerType");

                schemaFile.WriteStartElement("annotation");

                schemaFile.WriteElementString("documentation", BOX8);
                schemaFile.WriteEndElement();//annotation

                schemaFile.WriteEndElement();//element
                schemaFile.WriteStartElement("element");

                schemaFile.WriteAttributeString("name", "NetECAcquisitions");
                schemaFile.WriteAttributeString("Type", "vat:ThirteenDigitIntegerType");

                schemaFile.WriteStartElement("annotation");

                schemaFile.WriteElementString("documentation", BOX9);
                schemaFile.WriteEndElement();//annotation

                schemaFile.WriteEndElement();//element
                // AASBalancingPayment and ExtensionPart are the only elements in this sequence
                // with minOccurs 0. The nine box elements carry no occurrence attributes.
                schemaFile.WriteStartElement("element");

                schemaFile.WriteAttributeString("name", "AASBalancingPayment");
                schemaFile.WriteAttributeString("Type", "vat:ElevenPointTwoDigitNonNegativeDecimalType");
                schemaFile.WriteAttributeString("minOccurs", "0");

                schemaFile.WriteStartElement("annotation");

                schemaFile.WriteElementString("documentation", "Amount of balancing payment due to HMRC for this VAT return, from a trader on the Annual Accounting Scheme with an effective Direct Debit Instruction in place.");
                schemaFile.WriteEndElement();//annotation

                schemaFile.WriteEndElement();//element
                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "ExtensionPart");
                schemaFile.WriteAttributeString("maxOccurs", "unbounded");
                schemaFile.WriteAttributeString("minOccurs", "0");
                schemaFile.WriteAttributeString("Type", "vat:ExtensionPartType");
                schemaFile.WriteStartElement("annotation");

                schemaFile.WriteElementString("documentation", "Extension Part");
                schemaFile.WriteEndElement();//annotation

                schemaFile.WriteEndElement();//element
                // Attribute declarations follow the sequence inside a complexType, so the sequence
                // is closed before finalReturn is declared.
                schemaFile.WriteEndElement();//sequence

                // finalReturn is optional and, when given, may only be yes.
                schemaFile.WriteStartElement("attribute");
                schemaFile.WriteAttributeString("name", "finalReturn");
                schemaFile.WriteAttributeString("use", "optional");

                schemaFile.WriteStartElement("annotation");

                schemaFile.WriteElementString("documentation", "Indicates that the return is a final return (VAT193)");
                schemaFile.WriteEndElement();//annotation

                schemaFile.WriteStartElement("simpleType");
                schemaFile.WriteStartElement("restriction");
                schemaFile.WriteAttributeString("base", "xsd:string");
                schemaFile.WriteStartElement("enumeration");
                schemaFile.WriteAttributeString("value", "yes");
                schemaFile.WriteEndElement();//enumeration
                schemaFile.WriteEndElement();//restriction
                schemaFile.WriteEndElement();//simpleType
                schemaFile.WriteEndElement();//attribute
                schemaFile.WriteEndElement();//complexType
                schemaFile.WriteEndElement();//element

                // Range -99999999999.99 to 99999999999.99: eleven integer digits and two fraction
                // digits, built on TwoDigitDecimalType.
                schemaFile.WriteStartElement("simpleType");
                schemaFile.WriteAttributeString("name", "ElevenPointTwoDigitDecimalType");
                schemaFile.WriteStartElement("annotation");
                schemaFile.WriteElementString("documentation", "Eleven Point Two Digit Decimal Type");
                schemaFile.WriteEndElement();//annotation
                schemaFile.WriteStartElement("restriction");
                schemaFile.WriteAttributeString("base", "vat:TwoDigitDecimalType");

                schemaFile.WriteStartElement("maxInclusive");
                schemaFile.WriteAttributeString("value", "99999999999.99");
                schemaFile.WriteEndElement();//maxInclusive

                schemaFile.WriteStartElement("minInclusive");
                schemaFile.WriteAttributeString("value", "-99999999999.99");
                schemaFile.WriteEndElement();//minInclusive
                schemaFile.WriteEndElement();//restriction
                schemaFile.WriteEndElement();//simpleType

                // Derives from the eleven-digit type and adds only a lower bound of 0.00; the
                // upper bound of 99999999999.99 carries over.
                schemaFile.WriteStartElement("simpleType");
                schemaFile.WriteAttributeString("name", "ElevenPointTwoDigitNonNegativeDecimalType");
                schemaFile.WriteStartElement("annotation");
                schemaFile.WriteElementString("documentation", "Eleven Point Two Digit Non Negative Decimal Type");
                schemaFile.WriteEndElement();//annotation
                schemaFile.WriteStartElement("restriction");
                schemaFile.WriteAttributeString("base", "vat:ElevenPointTwoDigitDecimalType");

                schemaFile.WriteStartElement("minInclusive");
                schemaFile.WriteAttributeString("value", "0.00");
                schemaFile.WriteEndElement();//minInclusive
                schemaFile.WriteEndElement();//restriction
                schemaFile.WriteEndElement();//simpleType

                // Whole numbers from -9999999999999 to 9999999999999, thirteen digits either side
                // of zero.
                schemaFile.WriteStartElement("simpleType");
                schemaFile.WriteAttributeString("name", "ThirteenDigitIntegerType");
                schemaFile.WriteStartElement("annotation");
                schemaFile.WriteElementString("documentation", "13 Digit Integer Type");
                schemaFile.WriteEndElement();//annotation
                schemaFile.WriteStartElement("restriction");
                schemaFile.WriteAttributeString("base", "xsd:integer");

                schemaFile.WriteStartElement("maxInclusive");
                schemaFile.WriteAttributeString("value", "9999999999999");
                schemaFile.WriteEndElement();//maxInclusive

                schemaFile.WriteStartElement("minInclusive");
                schemaFile.WriteAttributeString("value", "-9999999999999");
                schemaFile.WriteEndElement();//minInclusive
                schemaFile.WriteEndElement();//restriction
                schemaFile.WriteEndElement();//simpleType

                // ExtensionPartType accepts any number of elements from any namespace, validated
                // laxly, and any attributes, validated strictly.
                schemaFile.WriteStartElement("complexType");
                schemaFile.WriteAttributeString("name", "ExtensionPartType");
                // Includes extra elements
                schemaFile.WriteStartElement("annotation");
                schemaFile.WriteElementString("documentation", "Extension Part");
                schemaFile.WriteEndElement();//annotation
                schemaFile.WriteStartElement("sequence");

                schemaFile.WriteStartElement("any");
                schemaFile.WriteAttributeString("maxOccurs", "unbounded");
                schemaFile.WriteAttributeString("minOccurs", "0");
                schemaFile.WriteAttributeString("processContents", "lax");
                schemaFile.WriteAttributeString("namespace", "##any");
                schemaFile.WriteEndElement();//any
                schemaFile.WriteEndElement();//sequence
                schemaFile.WriteStartElement("anyAttribute");
                schemaFile.WriteAttributeString("processContents", "strict");
                schemaFile.WriteAttributeString("namespace", "##any");
                schemaFile.WriteEndElement();//anyAttribute
                schemaFile.WriteEndElement();//complexType

                // The base of both eleven-digit types: xsd:decimal limited to two fraction digits.
                schemaFile.WriteStartElement("simpleType");
                schemaFile.WriteAttributeString("name", "TwoDigitDecimalType");
                schemaFile.WriteStartElement("annotation");
                schemaFile.WriteElementString("documentation", "Two Digit Decimal Type");
                schemaFile.WriteEndElement();//annotation
                schemaFile.WriteStartElement("restriction");
                schemaFile.WriteAttributeString("base", "xsd:decimal");

                schemaFile.WriteStartElement("pattern");
                schemaFile.WriteAttributeString("value", "0.00");
                schemaFile.WriteEndElement();//pattern

                schemaFile.WriteStartElement("fractionDigits");
                schemaFile.WriteAttributeString("value", "2");
                schemaFile.WriteEndElement();//fractionDigits
                schemaFile.WriteEndElement();//restriction
                schemaFile.WriteEndElement();//simpleType

                // The contact structure shared by Principal and Agent. It holds an optional Name,
                // made of a title of up to 4 characters, one or two forenames and one surname,
                // followed by any number of Email, Telephone and Fax entries.
                schemaFile.WriteStartElement("complexType");
                schemaFile.WriteAttributeString("name", "VATDeclarationRequest_ContactDetailsStructure");
                schemaFile.WriteStartElement("sequence");

                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "Name");
                schemaFile.WriteAttributeString("maxOccurs", "1");
                schemaFile.WriteAttributeString("minOccurs", "0");
                schemaFile.WriteStartElement("complexType");
                schemaFile.WriteStartElement("sequence");

                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "Ttl");
                schemaFile.WriteAttributeString("maxOccurs", "1");
                schemaFile.WriteAttributeString("minOccurs", "0");
                schemaFile.WriteStartElement("simpleType");
                schemaFile.WriteStartElement("restriction");
                schemaFile.WriteAttributeString("base", "xsd:string");
                schemaFile.WriteStartElement("minLength");
                schemaFile.WriteAttributeString("value", "1");
                schemaFile.WriteEndElement();//minLength
                schemaFile.WriteStartElement("maxLength");
                schemaFile.WriteAttributeString("value", "4");
                schemaFile.WriteEndElement();//maxLength
                schemaFile.WriteStartElement("pattern");
                schemaFile.WriteAttributeString("value", "");
                schemaFile.WriteEndElement();//pattern
                schemaFile.WriteEndElement();//restriction
                schemaFile.WriteEndElement();//simpleType
                schemaFile.WriteEndElement();//element

                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "Fore");
                schemaFile.WriteAttributeString("maxOccurs", "2");
                schemaFile.WriteAttributeString("minOccurs", "1");
                schemaFile.WriteStartElement("simpleType");
                schemaFile.WriteStartElement("restriction");
                schemaFile.WriteAttributeString("base", "xsd:string");
                schemaFile.WriteStartElement("minLength");
                schemaFile.WriteAttributeString("value", "1");
                schemaFile.WriteEndElement();//minLength
                schemaFile.WriteStartElement("maxLength");
                schemaFile.WriteAttributeString("value", "35");
                schemaFile.WriteEndElement();//maxLength
                schemaFile.WriteStartElement("pattern");
                schemaFile.WriteAttributeString("value", "");
                schemaFile.WriteEndElement();//pattern
                schemaFile.WriteEndElement();//restriction
                schemaFile.WriteEndElement();//simpleType
                schemaFile.WriteEndElement();//element

                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "Sur");
                schemaFile.WriteAttributeString("maxOccurs", "1");
                schemaFile.WriteAttributeString("minOccurs", "1");
                schemaFile.WriteStartElement("simpleType");
                schemaFile.WriteStartElement("restriction");
                schemaFile.WriteAttributeString("base", "xsd:string");
                schemaFile.WriteStartElement("minLength");
                schemaFile.WriteAttributeString("value", "1");
                schemaFile.WriteEndElement();//minLength
                schemaFile.WriteStartElement("maxLength");
                schemaFile.WriteAttributeString("value", "35");
                schemaFile.WriteEndElement();//maxLength
                schemaFile.WriteStartElement("pattern");
                schemaFile.WriteAttributeString("value", "");
                schemaFile.WriteEndElement();//pattern
                schemaFile.WriteEndElement();//restriction
                schemaFile.WriteEndElement();//simpleType
                schemaFile.WriteEndElement();//element

                schemaFile.WriteEndElement();//sequence
                schemaFile.WriteEndElement();//complexType
                schemaFile.WriteEndElement();//element

                // Email extends the email string type with two optional attributes: Type, which is
                // home or work, and Preferred, which is yes or no.
                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "Email");
                schemaFile.WriteAttributeString("maxOccurs", "unbounded");
                schemaFile.WriteAttributeString("minOccurs", "0");
                schemaFile.WriteStartElement("complexType");
                schemaFile.WriteStartElement("simpleContent");
                schemaFile.WriteStartElement("extension");
                schemaFile.WriteAttributeString("base", "vat:VATDeclarationRequest_EmailType");

                schemaFile.WriteStartElement("attribute");
                schemaFile.WriteAttributeString("name", "Type");
                schemaFile.WriteAttributeString("type", "vat:VATDeclarationRequest_WorkHomeType");
                schemaFile.WriteAttributeString("use", "optional");
                schemaFile.WriteEndElement();//attribute

                schemaFile.WriteStartElement("attribute");
                schemaFile.WriteAttributeString("name", "Preferred");
                schemaFile.WriteAttributeString("type", "vat:VATDeclarationRequest_YesNoType");
                schemaFile.WriteAttributeString("use", "optional");
                schemaFile.WriteEndElement();//attribute
                schemaFile.WriteEndElement();//extension
                schemaFile.WriteEndElement();//simpleContent
                schemaFile.WriteEndElement();//complexType
                schemaFile.WriteEndElement();//element

                // Telephone and Fax share the one telephone structure declared below.
                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "Telephone");
                schemaFile.WriteAttributeString("maxOccurs", "unbounded");
                schemaFile.WriteAttributeString("minOccurs", "0");
                schemaFile.WriteAttributeString("type", "vat:VATDeclarationRequest_TelephoneStructure");
                schemaFile.WriteEndElement();//element

                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "Fax");
                schemaFile.WriteAttributeString("maxOccurs", "unbounded");
                schemaFile.WriteAttributeString("minOccurs", "0");
                schemaFile.WriteAttributeString("type", "vat:VATDeclarationRequest_TelephoneStructure");
                schemaFile.WriteEndElement();//element

                schemaFile.WriteEndElement();//sequence
                schemaFile.WriteEndElement();//complexType

                // Email text must be 3 to 254 characters long.
                schemaFile.WriteStartElement("simpleType");
                schemaFile.WriteAttributeString("name", "VATDeclarationRequest_EmailType");
                schemaFile.WriteStartElement("restriction");
                schemaFile.WriteAttributeString("base", "xsd:string");
                schemaFile.WriteStartElement("minLength");
                schemaFile.WriteAttributeString("value", "3");
                schemaFile.WriteEndElement();//minLength
                schemaFile.WriteStartElement("maxLength");
                schemaFile.WriteAttributeString("value", "254");
                schemaFile.WriteEndElement();//maxLength
                schemaFile.WriteStartElement("pattern");
                schemaFile.WriteAttributeString("value", "");
                schemaFile.WriteEndElement();//pattern
                schemaFile.WriteEndElement();//restriction
                schemaFile.WriteEndElement();//simpleType

                // IRheaderStringType is xsd:string with a pattern facet. Several header fields
                // above restrict it further with length limits.
                schemaFile.WriteStartElement("simpleType");
                schemaFile.WriteAttributeString("name", "VATDeclarationRequest_IRheaderStringType");
                schemaFile.WriteStartElement("restriction");
                schemaFile.WriteAttributeString("base", "xsd:string");
                schemaFile.WriteStartElement("pattern");
                schemaFile.WriteAttributeString("value", "");
                schemaFile.WriteEndElement();//pattern
                schemaFile.WriteEndElement();//restriction
                schemaFile.WriteEndElement();//simpleType

                // The currency type allows EUR and GBP. DefaultCurrency above narrows it to GBP
                // alone.
                schemaFile.WriteStartElement("simpleType");
                schemaFile.WriteAttributeString("name", "VATDeclarationRequest_ISOcurrencyType");
                schemaFile.WriteStartElement("restriction");
                schemaFile.WriteAttributeString("base", "xsd:string");
                schemaFile.WriteStartElement("enumeration");
                schemaFile.WriteAttributeString("value", "EUR");
                schemaFile.WriteStartElement("annotation");
                schemaFile.WriteElementString("documentation", "Euro");
                schemaFile.WriteEndElement();//annotation
                schemaFile.WriteEndElement();//enumeration
                schemaFile.WriteStartElement("enumeration");
                schemaFile.WriteAttributeString("value", "GBP");
                schemaFile.WriteStartElement("annotation");
                schemaFile.WriteElementString("documentation", "Sterling");
                schemaFile.WriteEndElement();//annotation
                schemaFile.WriteEndElement();//enumeration
                schemaFile.WriteEndElement();//restriction
                schemaFile.WriteEndElement();//simpleType

                // A Number of 1 to 35 characters and an optional Extension of up to 6. The
                // optional Type, Mobile and Preferred attributes follow the sequence.
                schemaFile.WriteStartElement("complexType");
                schemaFile.WriteAttributeString("name", "VATDeclarationRequest_TelephoneStructure");
                schemaFile.WriteStartElement("sequence");

                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "Number");
                schemaFile.WriteAttributeString("maxOccurs", "1");
                schemaFile.WriteAttributeString("minOccurs", "1");
                schemaFile.WriteStartElement("simpleType");
                schemaFile.WriteStartElement("restriction");
                schemaFile.WriteAttributeString("base", "xsd:string");
                schemaFile.WriteStartElement("minLength");
                schemaFile.WriteAttributeString("value", "1");
                schemaFile.WriteEndElement();//minLength
                schemaFile.WriteStartElement("maxLength");
                schemaFile.WriteAttributeString("value", "35");
                schemaFile.WriteEndElement();//maxLength
                schemaFile.WriteStartElement("pattern");
                schemaFile.WriteAttributeString("value", "1");
                schemaFile.WriteEndElement();//pattern
                schemaFile.WriteEndElement();//restriction
                schemaFile.WriteEndElement();//simpleType
                schemaFile.WriteEndElement();//element

                schemaFile.WriteStartElement("element");
                schemaFile.WriteAttributeString("name", "Extension");
                schemaFile.WriteAttributeString("maxOccurs", "1");
                schemaFile.WriteAttributeString("minOccurs", "0");
                schemaFile.WriteStartElement("simpleType");
                schemaFile.WriteStartElement("restriction");
                schemaFile.WriteAttributeString("base", "xsd:string");
                schemaFile.WriteStartElement("minLength");
                schemaFile.WriteAttributeString("value", "1");
                schemaFile.WriteEndElement();//minLength
                schemaFile.WriteStartElement("maxLength");
                schemaFile.WriteAttributeString("value", "6");
                schemaFile.WriteEndElement();//maxLength
                schemaFile.WriteStartElement("pattern");
                schemaFile.WriteAttributeString("value", "1");
                schemaFile.WriteEndElement();//pattern
                schemaFile.WriteEndElement();//restriction
                schemaFile.WriteEndElement();//simpleType
                schemaFile.WriteEndElement();//element

                schemaFile.WriteEndElement();//sequence
                schemaFile.WriteStartElement("attribute");
                schemaFile.WriteAttributeString("name", "Type");
                schemaFile.WriteAttributeString("type", "vat:VATDeclarationRequest_WorkHomeType");
                schemaFile.WriteAttributeString("use", "optional");
                schemaFile.WriteEndElement();//attribute

                schemaFile.WriteStartElement("attribute");
                schemaFile.WriteAttributeString("name", "Mobile");
                schemaFile.WriteAttributeString("type", "vat:VATDeclarationRequest_YesNoType");
                schemaFile.WriteAttributeString("use", "optional");
                schemaFile.WriteEndElement();//attribute

                schemaFile.WriteStartElement("attribute");
                schemaFile.WriteAttributeString("name", "Preferred");
                schemaFile.WriteAttributeString("type", "vat:VATDeclarationRequest_YesNoType");
                schemaFile.WriteAttributeString("use", "optional");
                schemaFile.WriteEndElement();//attribute

                schemaFile.WriteEndElement();//complexType
                // WorkHomeType allows only home or work.
                schemaFile.WriteStartElement("simpleType");
                schemaFile.WriteAttributeString("name", "VATDeclarationRequest_WorkHomeType");
                schemaFile.WriteStartElement("restriction");
                schemaFile.WriteAttributeString("base", "xsd:string");
                schemaFile.WriteStartElement("enumeration");
                schemaFile.WriteAttributeString("value", "home");
                schemaFile.WriteEndElement();//enumeration
                schemaFile.WriteStartElement("enumeration");
                schemaFile.WriteAttributeString("value", "work");
                schemaFile.WriteEndElement();//enumeration

                schemaFile.WriteEndElement();//restriction
                schemaFile.WriteEndElement();//simpleType
                // YesNoType allows only no or yes.
                schemaFile.WriteStartElement("simpleType");
                schemaFile.WriteAttributeString("name", "VATDeclarationRequest_YesNoType");
                schemaFile.WriteStartElement("restriction");
                schemaFile.WriteAttributeString("base", "xsd:string");
                schemaFile.WriteStartElement("enumeration");
                schemaFile.WriteAttributeString("value", "no");
                schemaFile.WriteEndElement();//enumeration
                schemaFile.WriteStartElement("enumeration");
                schemaFile.WriteAttributeString("value", "yes");
                schemaFile.WriteEndElement();//enumeration

                schemaFile.WriteEndElement();//restriction
                schemaFile.WriteEndElement();//simpleType
                // Closing schema ends the root element. WriteEndDocument and Close then finish and
                // flush request.xml.
                schemaFile.WriteEndElement();//schema
                schemaFile.WriteEndDocument();
                schemaFile.Close();
            }
            catch (Exception)
            {
                // Rethrown unchanged. By then request.xml may already be truncated or partly
                // written.
                throw;
            }
        }
    }

}
