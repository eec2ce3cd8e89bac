using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Web.Administration;
using RenneNo.Core.Enums;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;
using RenneNo.Core.Sites;

namespace RenneNo.Core.Exceptions
{
    /// <summary>
    /// A failed step of the add-site process; it can undo what the steps before it made.
    /// </summary>
    public class NewSiteProcessException : Exception
    {
        public NewSiteProcessExceptionCode code;
        public string strMessage;

        public NewSiteProcessException(NewSiteProcessExceptionCode code, string strMessage) : base(strMessage)
        {
            this.code = code;
            this.strMessage = strMessage;
        }

        public void fnLogException()
        {
            LogHelper.fnLogException(string.Format("{0}.{1}", GetType(), code), this);
        }

        /// <summary>
        /// Undoes, in reverse order, what the steps before the failed one made, and what the failed
        /// step may have left half done where it is the site's own (its downloads, folders, HOSTS
        /// lines, rights and Digital Sign Service entry). The certificate is removed only when it
        /// came from a file and no other IIS binding uses it. False when something stays.
        /// </summary>
        public bool fnRollback(NewSiteConfiguration newSiteConfiguration, List<string> listLocalPaths)
        {
            try
            {
                LogHelper.fnLogInfo(string.Format("Rolling back the site '{0}' after the step {1} failed.", newSiteConfiguration.strSiteName, code));
                ApplicationConfiguration configuration = ApplicationConfiguration.GetInstance();
                List<KeyValuePair<string, string>> listEndpoints = NewSiteManager.fnGetEndpoints(newSiteConfiguration);
                if (code >= NewSiteProcessExceptionCode.NSPEX_RECONFIGURE_SECURESIGN_CONFIG)
                {
                    NewSiteManager.fnChangeDigitalSignSites(newSiteConfiguration.strSiteName, false);
                }
                if (code >= NewSiteProcessExceptionCode.NSPEX_ADD_HOSTS_ENTRY)
                {
                    NewSiteManager.fnWriteHostEntries(newSiteConfiguration.strSiteName, new string[0]);
                }
                if (code >= NewSiteProcessExceptionCode.NSPEX_ADD_USERS_TO_DIRECTORIES && NewSiteManager.fnChangeRights(newSiteConfiguration, false) != null)
                {
                    return false;
                }
                if (code > NewSiteProcessExceptionCode.NSPEX_CONFIG_IIS)
                {
                    List<string> listNames = listEndpoints.Select(e => e.Value).ToList();
                    NewSiteManager.fnRemoveFromIIS(listNames, listNames);
                }
                List<string> listFolders = new List<string>(listLocalPaths);
                if (code >= NewSiteProcessExceptionCode.NSPEX_DOWNLOAD_BINARIES)
                {
                    listFolders.Add(NewSiteManager.fnGetDownloadFolder(newSiteConfiguration.strSiteName));
                }
                if (code >= NewSiteProcessExceptionCode.NSPEX_CREATE_DIRECTORIES)
                {
                    listFolders.Add(Path.Combine(configuration.strVirtualHostsFolder, newSiteConfiguration.strSiteName));
                    listFolders.Add(Path.Combine(configuration.strApplianceFolder, newSiteConfiguration.strSiteName));
                }
                listFolders.Where(Directory.Exists).ToList().ForEach(f => Directory.Delete(f, true));
                listFolders.Where(File.Exists).ToList().ForEach(File.Delete);
                if (code > NewSiteProcessExceptionCode.NSPEX_ADD_CERTIFICATE_TO_CERT_STORE && newSiteConfiguration.certificate != null
                    && !string.IsNullOrEmpty(newSiteConfiguration.fnGetCertificateFile()) && !fnIsCertificateBound(newSiteConfiguration.certificate))
                {
                    using (X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine))
                    {
                        store.Open(OpenFlags.ReadWrite);
                        store.Remove(newSiteConfiguration.certificate);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// True when an IIS binding uses the certificate; false too when IIS is not installed.
        /// </summary>
        private static bool fnIsCertificateBound(X509Certificate2 certificate)
        {
            try
            {
                using (ServerManager serverManager = new ServerManager())
                {
                    return serverManager.Sites.SelectMany(s => s.Bindings).Any(b => b.CertificateHash != null && b.CertificateHash.SequenceEqual(certificate.GetCertHash()));
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }
    }
}
