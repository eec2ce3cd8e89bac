// Stand-in for the vendor's download and web server, which cannot be reached here. It serves packages built from text sources on 127.0.0.1, answers the public-IP request and accepts Exchange (EWS) send-mail requests.

using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace VendorServer
{
    /// <summary>
    /// Exchange Web Services send-mail endpoint: checks HTTP Basic credentials against <c>users.txt</c>,
    /// accepts a SOAP <c>CreateItem</c> holding a <c>Message</c>, stores the request and answers NoError.
    /// </summary>
    internal class EwsEndpoint
    {
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string MessagesNamespace = "http://schemas.microsoft.com/exchange/services/2006/messages";
        private const string TypesNamespace = "http://schemas.microsoft.com/exchange/services/2006/types";

        private readonly string m_strUsersFile;
        private readonly string m_strMailFolder;
        private int m_iCount;

        /// <summary>Checks users against <paramref name="strUsersFile"/> and stores messages in <paramref name="strMailFolder"/>.</summary>
        public EwsEndpoint(string strUsersFile, string strMailFolder)
        {
            m_strUsersFile = strUsersFile;
            m_strMailFolder = strMailFolder;
        }

        /// <summary>Answers one POST to <c>/EWS/Exchange.asmx</c>.</summary>
        public void Handle(HttpListenerRequest request, HttpListenerResponse response)
        {
            // Read the whole body first so the connection stays usable for the authenticated retry.
            byte[] body;
            using (MemoryStream buffer = new MemoryStream())
            {
                request.InputStream.CopyTo(buffer);
                body = buffer.ToArray();
            }

            if (!IsAuthorized(request.Headers["Authorization"]))
            {
                response.AddHeader("WWW-Authenticate", "Basic realm=\"EWS\"");
                Server.WriteText(response, 401, "Unauthorized");
                return;
            }

            if (!IsCreateItemWithMessage(body))
            {
                WriteSoap(response, 400, Fault("The request must be a SOAP envelope with a CreateItem holding a Message."));
                return;
            }

            Directory.CreateDirectory(m_strMailFolder);
            int iNumber = Interlocked.Increment(ref m_iCount);
            string strName = DateTime.Now.ToString("yyyyMMddHHmmssfff", CultureInfo.InvariantCulture) + "-" + iNumber + ".xml";
            File.WriteAllBytes(Path.Combine(m_strMailFolder, strName), body);

            WriteSoap(response, 200, CreateItemResponse());
        }

        /// <summary>True when the header carries Basic credentials matching a line <c>user:password</c> of users.txt.</summary>
        private bool IsAuthorized(string strHeader)
        {
            if (strHeader == null || !strHeader.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            string strPair;
            try
            {
                strPair = Encoding.UTF8.GetString(Convert.FromBase64String(strHeader.Substring(6).Trim()));
            }
            catch (FormatException)
            {
                return false;
            }
            int iColon = strPair.IndexOf(':');
            if (iColon <= 0 || !File.Exists(m_strUsersFile))
            {
                return false;
            }
            string strUser = strPair.Substring(0, iColon);
            string strPassword = strPair.Substring(iColon + 1);

            foreach (string strLine in File.ReadAllLines(m_strUsersFile))
            {
                string strEntry = strLine.Trim();
                int iSplit = strEntry.IndexOf(':');
                if (strEntry.Length == 0 || strEntry.StartsWith("#") || iSplit <= 0)
                {
                    continue;
                }
                if (string.Equals(strEntry.Substring(0, iSplit), strUser, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(strEntry.Substring(iSplit + 1), strPassword, StringComparison.Ordinal))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>True when the body is a SOAP envelope whose body holds a CreateItem with a Message.</summary>
        private static bool IsCreateItemWithMessage(byte[] body)
        {
            XDocument document;
            try
            {
                using (MemoryStream input = new MemoryStream(body))
                {
                    document = XDocument.Load(input);
                }
            }
            catch (XmlException)
            {
                return false;
            }
            XElement envelope = document.Root;
            if (envelope == null || envelope.Name.LocalName != "Envelope")
            {
                return false;
            }
            XElement createItem = envelope.Elements().Where(e => e.Name.LocalName == "Body")
                .SelectMany(e => e.Elements()).FirstOrDefault(e => e.Name.LocalName == "CreateItem");
            return createItem != null && createItem.Descendants().Any(e => e.Name.LocalName == "Message");
        }

        /// <summary>The successful answer to a CreateItem that sends a message.</summary>
        private static XDocument CreateItemResponse()
        {
            XNamespace s = SoapNamespace;
            XNamespace m = MessagesNamespace;
            XNamespace t = TypesNamespace;
            return new XDocument(
                new XDeclaration("1.0", "utf-8", null),
                new XElement(s + "Envelope",
                    new XAttribute(XNamespace.Xmlns + "s", SoapNamespace),
                    new XElement(s + "Header",
                        new XElement(t + "ServerVersionInfo",
                            new XAttribute(XNamespace.Xmlns + "t", TypesNamespace),
                            new XAttribute("MajorVersion", "15"),
                            new XAttribute("MinorVersion", "1"),
                            new XAttribute("MajorBuildNumber", "2507"),
                            new XAttribute("MinorBuildNumber", "6"),
                            new XAttribute("Version", "V2017_07_11"))),
                    new XElement(s + "Body",
                        new XElement(m + "CreateItemResponse",
                            new XAttribute(XNamespace.Xmlns + "m", MessagesNamespace),
                            new XAttribute(XNamespace.Xmlns + "t", TypesNamespace),
                            new XElement(m + "ResponseMessages",
                                new XElement(m + "CreateItemResponseMessage",
                                    new XAttribute("ResponseClass", "Success"),
                                    new XElement(m + "ResponseCode", "NoError"),
                                    new XElement(m + "Items")))))));
        }

        /// <summary>A SOAP client fault carrying <paramref name="strMessage"/>.</summary>
        private static XDocument Fault(string strMessage)
        {
            XNamespace s = SoapNamespace;
            return new XDocument(
                new XDeclaration("1.0", "utf-8", null),
                new XElement(s + "Envelope",
                    new XAttribute(XNamespace.Xmlns + "s", SoapNamespace),
                    new XElement(s + "Body",
                        new XElement(s + "Fault",
                            new XElement("faultcode", "s:Client"),
                            new XElement("faultstring", strMessage)))));
        }

        /// <summary>Sends a SOAP document as <c>text/xml</c>.</summary>
        private static void WriteSoap(HttpListenerResponse response, int iStatus, XDocument document)
        {
            byte[] body;
            using (MemoryStream output = new MemoryStream())
            {
                using (XmlWriter writer = XmlWriter.Create(output, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true }))
                {
                    document.Save(writer);
                }
                body = output.ToArray();
            }
            Server.Write(response, iStatus, "text/xml; charset=utf-8", body);
        }
    }
}
