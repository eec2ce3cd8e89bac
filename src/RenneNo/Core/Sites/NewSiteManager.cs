using System;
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

        public bool isCertificateValid(NewSiteConfiguration newSiteConfiguration, out string strMessage)
        {
            throw new NotImplementedException("Add-site wizard: names, certificate, e-mail, confirm");
        }

        public bool isCertificateValid(string strSiteName, string strDomainName, string strCertificatePath, string strSecuredPassword, out string strMessage)
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        public bool fnAreBinariesAvailable(NewSiteConfiguration newSiteConfiguration, out string strMessage)
        {
            throw new NotImplementedException("Add-site wizard: names, certificate, e-mail, confirm");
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
