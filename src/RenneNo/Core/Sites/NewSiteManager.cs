using System;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;

namespace RenneNo.Core.Sites
{
    /// <summary>
    /// The steps that create a new site on the appliance.
    /// </summary>
    public sealed class NewSiteManager
    {
        private static readonly Lazy<NewSiteManager> instance = new Lazy<NewSiteManager>(() => new NewSiteManager());

        private NewSiteManager()
        {
        }

        public static NewSiteManager GetInstance()
        {
            return instance.Value;
        }

        /// <summary>
        /// True when the configuration's certificate file opens with its password and holds the
        /// private key the HTTPS bindings need; otherwise false with the reason.
        /// </summary>
        public bool isCertificateValid(NewSiteConfiguration newSiteConfiguration, out string strMessage)
        {
            strMessage = string.Empty;
            string strFile = newSiteConfiguration.fnGetCertificateFile();
            try
            {
                using (X509Certificate2 certificate = new X509Certificate2(strFile, newSiteConfiguration.fnGetCertificatePassword()))
                {
                    if (!certificate.HasPrivateKey)
                    {
                        strMessage = string.Format("The certificate file '{0}' holds no private key.", strFile);
                    }
                }
                return string.IsNullOrEmpty(strMessage);
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                strMessage = string.Format("The certificate file '{0}' could not be opened with the password given. {1}", strFile, ex.Message);
                return false;
            }
        }

        public bool isCertificateValid(string strSiteName, string strDomainName, string strCertificatePath, string strSecuredPassword, out string strMessage)
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        /// <summary>
        /// True when the vendor's server has a release for the site's name.
        /// </summary>
        public bool fnAreBinariesAvailable(NewSiteConfiguration newSiteConfiguration, out string strMessage)
        {
            strMessage = string.Empty;
            try
            {
                if (!new SiteVersions(newSiteConfiguration.strSiteName).fnIsAvailable())
                {
                    strMessage = string.Format("No release for the site name '{0}' was found on the download server.", newSiteConfiguration.strSiteName);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                strMessage = ex.Message;
                return false;
            }
        }

        public void fnInstallCertificate(NewSiteConfiguration newSiteConfiguration, out string strMessage)
        {
            throw new NotImplementedException("Add-site process: create the site, roll back on failure");
        }

        public bool fnCreateDirectories(NewSiteConfiguration newSiteConfiguration, out string strMessage)
        {
            throw new NotImplementedException("Add-site process: create the site, roll back on failure");
        }

        public bool fnDownloadBinariesRemote(NewSiteConfiguration newSiteConfiguration, out string strMessage)
        {
            throw new NotImplementedException("Add-site process: create the site, roll back on failure");
        }

        public bool fnUnzipLocalBinaries(NewSiteConfiguration newSiteConfiguration, out string strMessage)
        {
            throw new NotImplementedException("Add-site process: create the site, roll back on failure");
        }

        public bool fnMoveUnzippedBinaries(NewSiteConfiguration newSiteConfiguration, out string strMessage)
        {
            throw new NotImplementedException("Add-site process: create the site, roll back on failure");
        }

        public bool fnAddEndpointsToIIS(NewSiteConfiguration newSiteConfiguration, out string strMessage)
        {
            throw new NotImplementedException("Add-site process: create the site, roll back on failure");
        }

        public bool fnCopyFilesToApplianceFolder(NewSiteConfiguration newSiteConfiguration, out string strMessage)
        {
            throw new NotImplementedException("Add-site process: create the site, roll back on failure");
        }

        public bool fnAddAppPoolUsersToDirectories(NewSiteConfiguration newSiteConfiguration, out string strMessage)
        {
            throw new NotImplementedException("Add-site process: create the site, roll back on failure");
        }

        public bool fnMakeHostEntry(NewSiteConfiguration newSiteConfiguration, out string strMessage)
        {
            throw new NotImplementedException("Add-site process: create the site, roll back on failure");
        }

        public bool fnAddMongoConfigValuesToWebConfig(NewSiteConfiguration newSiteConfiguration, out string strMessage)
        {
            throw new NotImplementedException("Add-site process: create the site, roll back on failure");
        }

        public bool fnReconfigureSecureSignConfig(NewSiteConfiguration newSiteConfiguration, out string strMessage)
        {
            throw new NotImplementedException("Add-site process: create the site, roll back on failure");
        }

        public bool fnAddValuesToWebConfigs(NewSiteConfiguration newSiteConfiguration, out string strMessage)
        {
            throw new NotImplementedException("Add-site process: create the site, roll back on failure");
        }

        public bool fnAddDefaultTemplates(NewSiteConfiguration newSiteConfiguration, out string strMessage)
        {
            throw new NotImplementedException("Add-site process: create the site, roll back on failure");
        }
    }
}
