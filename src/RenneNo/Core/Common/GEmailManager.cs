using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;

namespace RenneNo.Core.Common
{
    /// <summary>
    /// Sends the tool's e-mail: test messages for the e-mail settings of a site.
    /// </summary>
    public sealed class GEmailManager
    {
        private static readonly Lazy<GEmailManager> instance = new Lazy<GEmailManager>(() => new GEmailManager());

        private const string strSoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string strMessagesNamespace = "http://schemas.microsoft.com/exchange/services/2006/messages";
        private const string strTypesNamespace = "http://schemas.microsoft.com/exchange/services/2006/types";

        private GEmailManager()
        {
        }

        public static GEmailManager GetInstance()
        {
            return instance.Value;
        }

        /// <summary>
        /// Sends a test message through the SMTP server to the mail-from address, over SSL when
        /// secured and logged in when a login ID is given. True when the server took it.
        /// </summary>
        public bool fnSendSMTPEmail(string strServer, int iPort, bool bIsSecured, string strLoginID, string strPassword, string strMailFrom, string strMailFromDisplayName)
        {
            try
            {
                using (SmtpClient smtpClient = new SmtpClient(strServer, iPort) { EnableSsl = bIsSecured })
                {
                    if (!string.IsNullOrEmpty(strLoginID))
                    {
                        smtpClient.UseDefaultCredentials = false;
                        smtpClient.Credentials = new NetworkCredential(strLoginID, strPassword);
                    }
                    MailAddress mailFrom = new MailAddress(strMailFrom, strMailFromDisplayName);
                    using (MailMessage message = new MailMessage(mailFrom, mailFrom) { Subject = fnGetTestSubject(), Body = fnGetTestBody() })
                    {
                        smtpClient.Send(message);
                    }
                }
                LogHelper.fnLogInfo(string.Format("Test e-mail sent through SMTP server '{0}:{1}' to '{2}'.", strServer, iPort, strMailFrom));
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// Sends a test message to the user's own address through Exchange Web Services: a SOAP
        /// CreateItem of a Message, POSTed to the EWS URL with the user's credentials. True when
        /// Exchange answers Success.
        /// </summary>
        public bool fnSendExchangeMail(string strExchangeUrl, string strUser, string strPassword)
        {
            try
            {
                XNamespace s = strSoapNamespace, m = strMessagesNamespace, t = strTypesNamespace;
                XElement request = new XElement(s + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", strSoapNamespace), new XAttribute(XNamespace.Xmlns + "m", strMessagesNamespace), new XAttribute(XNamespace.Xmlns + "t", strTypesNamespace),
                    new XElement(s + "Header", new XElement(t + "RequestServerVersion", new XAttribute("Version", "Exchange2010_SP2"))),
                    new XElement(s + "Body",
                        new XElement(m + "CreateItem", new XAttribute("MessageDisposition", "SendOnly"),
                            new XElement(m + "Items",
                                new XElement(t + "Message",
                                    new XElement(t + "Subject", fnGetTestSubject()),
                                    new XElement(t + "Body", new XAttribute("BodyType", "Text"), fnGetTestBody()),
                                    new XElement(t + "ToRecipients", new XElement(t + "Mailbox", new XElement(t + "EmailAddress", strUser))))))));
                byte[] arrBody = Encoding.UTF8.GetBytes(request.ToString(SaveOptions.DisableFormatting));

                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(strExchangeUrl);
                webRequest.Method = "POST";
                webRequest.ContentType = "text/xml; charset=utf-8";
                webRequest.Credentials = new NetworkCredential(strUser, strPassword);
                webRequest.ContentLength = arrBody.Length;
                using (Stream stream = webRequest.GetRequestStream())
                {
                    stream.Write(arrBody, 0, arrBody.Length);
                }
                using (HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse())
                using (Stream stream = webResponse.GetResponseStream())
                {
                    XDocument response = XDocument.Load(stream);
                    if (response.Descendants().Any(e => (string)e.Attribute("ResponseClass") == "Success"))
                    {
                        LogHelper.fnLogInfo(string.Format("Test e-mail sent through Exchange '{0}' to '{1}'.", strExchangeUrl, strUser));
                        return true;
                    }
                    LogHelper.fnLogInfo(string.Format("Exchange '{0}' did not send the test e-mail: {1}", strExchangeUrl, response));
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        private static string fnGetTestSubject()
        {
            return string.Format("Test e-mail from {0}", ApplicationConfiguration.GetInstance().strProductName);
        }

        private static string fnGetTestBody()
        {
            return string.Format("This is a test message sent by {0} to check the e-mail settings of a site.", ApplicationConfiguration.GetInstance().strProductName);
        }
    }
}
