using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using RenneNo.Core.Common;
using RenneNo.Core.Models;
using RenneNo.Core.Sites;
using Xunit;

namespace RenneNo.Tests
{
    /// <summary>
    /// Sites made on the test's machine the way step 4 of the add-site wizard makes them, for tests
    /// of what comes after. The certificates they put in the machine's store leave it on Dispose.
    /// </summary>
    public sealed class SiteFixture : IDisposable
    {
        private readonly List<X509Certificate2> listCertificates = new List<X509Certificate2>();

        /// <summary>
        /// IIS installed (dism stand-in) and a HOSTS file with one line.
        /// </summary>
        public SiteFixture()
        {
            Assert.NotNull(LorraRixUtil.fnRunProcess("dism.exe", "/Online /Enable-Feature /FeatureName:IIS-WebServerRole /All", @".\"));
            Directory.CreateDirectory(Path.GetDirectoryName(ApplicationConfiguration.GetInstance().strHostsFilePath));
            File.WriteAllText(ApplicationConfiguration.GetInstance().strHostsFilePath, "127.0.0.1 localhost\n");
        }

        /// <summary>
        /// Creates site <paramref name="strSiteName"/> on example.com:443 with every application its
        /// release on the vendor server has, endpoint hosts "&lt;site&gt;&lt;application&gt;.example.com", and a
        /// certificate made with openssl when asked, running the add-site steps.
        /// </summary>
        public NewSiteConfiguration fnCreateSite(string strSiteName, bool bCertificate)
        {
            SiteVersions versions = new SiteVersions(strSiteName);
            NewSiteConfiguration cfg = new NewSiteConfiguration();
            cfg.fnSetSiteName(strSiteName, 443);
            cfg.fnSetDomainName("example.com");
            cfg.strEndpointOption = "copy";
            Func<string, string, string> host = (strApplication, strLabel) => versions.dictVersions.ContainsKey(strApplication) ? strSiteName + strLabel + ".example.com:443" : string.Empty;
            cfg.fnSetEndpointNames(host(SiteVersions.strManager, "manager"), host(SiteVersions.strGWA, "gwa"), host(SiteVersions.strGWPHybrid, "gwphybrid"),
                host(SiteVersions.strHybridTools, "hybridtools"), host(SiteVersions.strWorkspace, "workspace"), host(SiteVersions.strAdAuth, "adauth"));
            if (bCertificate)
            {
                cfg.fnSetCertificate(TestBase.MakePfx(strSiteName + ".example.com", "secret"), "secret");
                listCertificates.Add(cfg.certificate);
            }
            cfg.fnSetEmailServerType_Later();

            NewSiteManager manager = NewSiteManager.GetInstance();
            string strMessage = string.Empty;
            if (cfg.certificate != null)
            {
                manager.fnInstallCertificate(cfg, out strMessage);
                Assert.Equal(string.Empty, strMessage);
            }
            Assert.True(manager.fnCreateDirectories(cfg, out strMessage) && manager.fnAreBinariesAvailable(cfg, out strMessage) && manager.fnDownloadBinariesRemote(cfg, out strMessage)
                && manager.fnUnzipLocalBinaries(cfg, out strMessage) && manager.fnMoveUnzippedBinaries(cfg, out strMessage) && manager.fnAddEndpointsToIIS(cfg, out strMessage)
                && manager.fnCopyFilesToApplianceFolder(cfg, out strMessage) && manager.fnAddAppPoolUsersToDirectories(cfg, out strMessage) && manager.fnMakeHostEntry(cfg, out strMessage)
                && manager.fnAddMongoConfigValuesToWebConfig(cfg, out strMessage) && manager.fnReconfigureSecureSignConfig(cfg, out strMessage)
                && manager.fnAddValuesToWebConfigs(cfg, out strMessage) && manager.fnAddDefaultTemplates(cfg, out strMessage), strMessage);
            return cfg;
        }

        public void Dispose()
        {
            using (X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine))
            {
                store.Open(OpenFlags.ReadWrite);
                listCertificates.ForEach(store.Remove);
            }
        }
    }
}
