/*
 * Collects the add-site wizard's choices in public fields and setter methods, and is handed whole
 * from step to step. Endpoint names pass through fnHostOnly, so only host names are kept and iPort
 * is the single port. Passwords are stored only as SymmIOS.Encrypt output; the certificate file's
 * password has no public field and is read back through fnGetCertificatePassword. The e-mail
 * setters switch iEmailServerType but leave the other server type's fields as they were.
 */
using System;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using KSecure;
using RenneNo.Core.Logging;

namespace RenneNo.Core.Models
{
    /// <summary>
    /// What the add-site wizard collects, handed from step to step. Passwords are kept encrypted.
    /// </summary>
    public sealed class NewSiteConfiguration
    {
        public string strSiteName = string.Empty;
        public string strDomainName = string.Empty;
        /// <summary>
        /// One port serves every endpoint. An endpoint name given with a port loses that port in
        /// fnHostOnly.
        /// </summary>
        public int iPort;
        public string strEndpointOption = string.Empty;
        public string strManagerName = string.Empty;
        public string strGWAName = string.Empty;
        public string strGWPHybridName = string.Empty;
        public string strHybridToolsName = string.Empty;
        public string strWorkspaceName = string.Empty;
        public string strAdAuthName = string.Empty;

        /// <summary>
        /// Null until a certificate is set, and null again after a certificate file fails to load.
        /// fnFixEndpoints treats null as failure.
        /// </summary>
        public X509Certificate2 certificate = null;
        /// <summary>
        /// Private, so that only the two fnSetCertificate overloads change the file and password,
        /// and they keep both consistent with certificate.
        /// </summary>
        private string strCertificateFile = string.Empty;
        private string strCertificateSecuredPassword = string.Empty;

        /// <summary>
        /// -1 none or later, 0 Exchange, 1 SMTP.
        /// </summary>
        public int iEmailServerType = -1;
        /// <summary>
        /// The Exchange fields apply when iEmailServerType is 0 and the SMTP fields when it is 1.
        /// The Secured fields hold encrypted text.
        /// </summary>
        public string strExchangeURL = string.Empty;
        public string strExchangeUser = string.Empty;
        public string strExchangeSecuredPassword = string.Empty;
        public string strSMTPServer = string.Empty;
        public int iSMTPPort;
        public string strSMTPLoginID = string.Empty;
        public bool bSMTPIsSecured;
        public string strSMTPMailFrom = string.Empty;
        public string strSMTPMailFromDisplayName = string.Empty;
        public string strSMTPSecuredPassword = string.Empty;

        public void fnSetSiteName(string strSiteName, int iPort)
        {
            this.strSiteName = strSiteName;
            this.iPort = iPort;
        }

        public void fnSetDomainName(string strDomainName)
        {
            this.strDomainName = strDomainName;
        }

        /// <summary>
        /// The names arrive as "host:port"; the host alone is kept, the port is iPort.
        /// </summary>
        public void fnSetEndpointNames(string strManagerName, string strGWAName, string strGWPHybridName, string strHybridToolsName, string strWorkspaceName, string strAdAuthName)
        {
            // Each name is cut at its first colon and then trimmed. "host:8443" gives "host", "
            // host " gives "host", and null or empty gives an empty string.
            this.strManagerName = fnHostOnly(strManagerName);
            this.strGWAName = fnHostOnly(strGWAName);
            this.strGWPHybridName = fnHostOnly(strGWPHybridName);
            this.strHybridToolsName = fnHostOnly(strHybridToolsName);
            this.strWorkspaceName = fnHostOnly(strWorkspaceName);
            this.strAdAuthName = fnHostOnly(strAdAuthName);
        }

        public void fnSetWorkspaceEndpointName(string strWorkspaceName)
        {
            this.strWorkspaceName = fnHostOnly(strWorkspaceName);
        }

        public void fnSetAdAuthEndpointName(string strAdAuthName)
        {
            this.strAdAuthName = fnHostOnly(strAdAuthName);
        }

        /// <summary>
        /// A certificate file with its password: the file is loaded into certificate, the password
        /// kept encrypted. A file that cannot be opened leaves certificate null.
        /// </summary>
        public void fnSetCertificate(string strCertificateFile, string strPassword)
        {
            // The file and the encrypted password are stored before the load, so they stay set
            // even when loading fails and certificate ends up null.
            this.strCertificateFile = strCertificateFile;
            this.strCertificateSecuredPassword = SymmIOS.Encrypt(strPassword, Constants.IOSEXCHANGE);
            try
            {
                // The plain password is used only here. The flags put the private key in the
                // machine key set, keep it persisted and allow it to be exported.
                this.certificate = new X509Certificate2(strCertificateFile, strPassword, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet);
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                // Null tells callers that the file or the password did not load; the exception
                // itself is only logged.
                this.certificate = null;
            }
        }

        /// <summary>
        /// A certificate from the machine's store: no file and no password.
        /// </summary>
        public void fnSetCertificate(X509Certificate2 certificate)
        {
            this.certificate = certificate;
            // Clearing the file and password keeps an earlier file choice from staying attached to
            // a certificate taken from the store.
            this.strCertificateFile = string.Empty;
            this.strCertificateSecuredPassword = string.Empty;
        }

        public string fnGetCertificateFile()
        {
            return strCertificateFile;
        }

        /// <summary>
        /// The certificate's password in plain text, empty when none is set.
        /// </summary>
        public string fnGetCertificatePassword()
        {
            string strPassword;
            // A failed decryption gives an empty string rather than an exception.
            return SymmIOS.Decrypt(strCertificateSecuredPassword, Constants.IOSEXCHANGE, out strPassword) ? strPassword : string.Empty;
        }

        public void fnSetEmailServerType_SMTP(string strServer, int iPort, string strLoginID, bool bIsSecured, string strMailFrom, string strMailFromDisplayName, string strPassword)
        {
            // 1 for SMTP and 0 for Exchange are the values the QuatefenConfig.xml check in
            // ExistingSitesManager reads as those server types.
            iEmailServerType = 1;
            strSMTPServer = strServer;
            iSMTPPort = iPort;
            strSMTPLoginID = strLoginID;
            bSMTPIsSecured = bIsSecured;
            strSMTPMailFrom = strMailFrom;
            strSMTPMailFromDisplayName = strMailFromDisplayName;
            // The plain password is not kept; only its encrypted form is stored.
            strSMTPSecuredPassword = SymmIOS.Encrypt(strPassword, Constants.IOSEXCHANGE);
        }

        public void fnSetEmailServerType_Exchange(string strURL, string strUser, string strPassword)
        {
            iEmailServerType = 0;
            strExchangeURL = strURL;
            strExchangeUser = strUser;
            strExchangeSecuredPassword = SymmIOS.Encrypt(strPassword, Constants.IOSEXCHANGE);
        }

        public void fnSetEmailServerType_Later()
        {
            // Only the type changes, so the values of an earlier Exchange or SMTP choice stay in
            // their fields.
            iEmailServerType = -1;
        }

        private static string fnHostOnly(string strName)
        {
            if (string.IsNullOrEmpty(strName))
            {
                return string.Empty;
            }
            int iColon = strName.IndexOf(':');
            return (iColon < 0 ? strName : strName.Substring(0, iColon)).Trim();
        }
    }
}
