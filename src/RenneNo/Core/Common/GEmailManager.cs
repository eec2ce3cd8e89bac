using System;

namespace RenneNo.Core.Common
{
    /// <summary>
    /// Sends the tool's e-mail: test messages for the e-mail settings of a site.
    /// </summary>
    public sealed class GEmailManager
    {
        private static readonly Lazy<GEmailManager> instance = new Lazy<GEmailManager>(() => new GEmailManager());

        private GEmailManager()
        {
        }

        public static GEmailManager GetInstance()
        {
            return instance.Value;
        }

        public bool fnSendSMTPEmail(string strServer, int iPort, bool bIsSecured, string strLoginID, string strPassword, string strMailFrom, string strMailFromDisplayName)
        {
            throw new NotImplementedException("Add-site wizard: names, certificate, e-mail, confirm");
        }

        public bool fnSendExchangeMail(string strExchangeUrl, string strUser, string strPassword)
        {
            throw new NotImplementedException("Add-site wizard: names, certificate, e-mail, confirm");
        }
    }
}
