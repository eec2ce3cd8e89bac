/*
 * End-to-end checks of the update form, for a site and for the two Windows services. Each test
 * first puts an older install in place, then drives the form through Ui: it waits for the status
 * text, sets the merge check boxes, clicks Update and answers the closing message box. It then
 * asserts on the installed versions, the merged appSettings, the backup folder, the IIS state and
 * the download leftovers. Setting and SetSetting read and edit appSettings entries in config
 * files. The backup path is cut out of the message box text, so the tests depend on where its
 * quotes fall.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Web.Administration;
using RenneNo.Core.Appliance;
using RenneNo.Core.Common;
using RenneNo.Core.Models;
using RenneNo.Core.Sites;
using RenneNo.Winforms.Views;
using Xunit;

namespace RenneNo.Tests
{
    /// <summary>
    /// FormSiteUpdates: a site, or one of the two services, updated to the newer release on the vendor's server.
    /// </summary>
    public class UpdatesTests : TestBase
    {
        /// <summary>
        /// Returns the add element under appSettings whose key attribute matches, or null when
        /// there is none. Callers that then read Attribute("value") need the key to exist; only the
        /// service test uses ?. to allow a missing key.
        /// </summary>
        private static XElement Setting(string strConfigFile, string strKey)
        {
            return XDocument.Load(Path.GetFullPath(strConfigFile)).Root.Element("appSettings").Elements("add").SingleOrDefault(a => (string)a.Attribute("key") == strKey);
        }

        /// <summary>
        /// A null value removes the key's entry, a missing key gets a new add element, and an
        /// existing key has its value replaced. The whole document is then saved back over the
        /// file.
        /// </summary>
        private static void SetSetting(string strConfigFile, string strKey, string strValue)
        {
            XDocument config = XDocument.Load(Path.GetFullPath(strConfigFile));
            XElement add = config.Root.Element("appSettings").Elements("add").SingleOrDefault(a => (string)a.Attribute("key") == strKey);
            if (strValue == null)
            {
                add.Remove();
            }
            else if (add == null)
            {
                config.Root.Element("appSettings").Add(new XElement("add", new XAttribute("key", strKey), new XAttribute("value", strValue)));
            }
            else
            {
                add.SetAttributeValue("value", strValue);
            }
            config.Save(Path.GetFullPath(strConfigFile));
        }

        /// <summary>
        /// Goes through Get rather than Do, so the Checked change runs on the UI thread and has
        /// finished before the script clicks anything.
        /// </summary>
        private static void Check(Ui ui, Form form, string strName, bool bChecked)
        {
            CheckBox box = (CheckBox)ui.Find(form, strName);
            ui.Get(form, () => box.Checked = bChecked);
        }

        /// <summary>
        /// Site "nova" as release 5.2.0 left it (the server's "acme" release served as nova's), with the
        /// user's debug logs on; the server's own "nova" release has 5.3.0 of the Manager and GWA.
        /// </summary>
        private void InstallOlderNova()
        {
            // The IIS web server role has to be on before the endpoints are added to IIS further
            // down.
            Assert.NotNull(LorraRixUtil.fnRunProcess("dism.exe", "/Online /Enable-Feature /FeatureName:IIS-WebServerRole /All", @".\"));
            // Swaps the served nova release for the acme one, so the site built below is installed
            // from the older binaries.
            ServeChangedPackages(strPackages =>
            {
                Directory.Delete(Path.Combine(strPackages, "releases/nova"), true);
                Directory.Move(Path.Combine(strPackages, "releases/acme"), Path.Combine(strPackages, "releases/nova"));
            });
            NewSiteConfiguration cfg = new NewSiteConfiguration();
            cfg.fnSetSiteName("nova", 443);
            cfg.fnSetDomainName("example.com");
            // Six host names in the order fnSetEndpointNames takes them, e.g.
            // "novamanager.example.com:443" first and "novaadauth.example.com:443" last.
            string[] arrNames = new[] { "manager", "gwa", "gwphybrid", "hybridtools", "workspace", "adauth" }.Select(h => "nova" + h + ".example.com:443").ToArray();
            cfg.fnSetEndpointNames(arrNames[0], arrNames[1], arrNames[2], arrNames[3], arrNames[4], arrNames[5]);
            NewSiteManager manager = NewSiteManager.GetInstance();
            string strMessage;
            // The && chain stops at the first step that fails, and strMessage then holds that
            // step's message as the assertion text. The steps depend on each other in this order:
            // folders, download, unzip, move, IIS, then config values.
            Assert.True(manager.fnCreateDirectories(cfg, out strMessage) && manager.fnDownloadBinariesRemote(cfg, out strMessage) && manager.fnUnzipLocalBinaries(cfg, out strMessage)
                && manager.fnMoveUnzippedBinaries(cfg, out strMessage) && manager.fnAddEndpointsToIIS(cfg, out strMessage) && manager.fnAddValuesToWebConfigs(cfg, out strMessage), strMessage);
            // Stands for a value the user changed, which the update must keep.
            SetSetting("C:/inetpub/VirtualHosts/nova/quatefen_manager/Web.config", "debug_logs", "true");
            // Restarted only once the older install is in place, before any update check runs.
            StopVendorServer();
            StartVendorServer();
        }

        [Fact]
        public void SiteUpdate_InstallsTheNewerEndpointsKeepingTheUsersSettingsThenFindsNothingMore()
        {
            InstallOlderNova();
            string strBackup = null;
            Ui.RunForm(() => new FormSiteUpdates(new QuatefenSite("nova")), ui =>
            {
                Form form = ui.WaitForForm("FormSiteUpdates");
                // Two endpoints, the Manager and GWA, are older than the release the server
                // offers.
                ui.WaitUntil(() => ui.Text(form, "labelStatus") == "Updates found for 2 endpoints. Click on \"Update\" to start updating.", "the check");
                // The defaults tick only the adding of new keys.
                Assert.Equal(new[] { false, true, false }, new[] { "checkBoxReplaceValues", "checkBoxAddNewKeys", "checkBoxDeleteKeys" }.Select(c => ((CheckBox)ui.Find(form, c)).Checked));
                ui.Click(form, "buttonCheckInstall");
                // AnswerMessageBox blocks until the box appears, so it also waits for the update
                // to end.
                string strMessage = ui.AnswerMessageBox(DialogResult.OK);
                Assert.StartsWith("Site 'nova' has been successfully updated.", strMessage);
                // Splitting on the quote character gives ["Site ", "nova", " has been ...", backup
                // path, ...], so index 3 is the second quoted value.
                strBackup = strMessage.Split('\'')[3];
                Assert.Equal("Finished updating - Success", ui.Text(form, "labelStatus"));
                // A second check right after the update must find nothing, and the button then
                // offers another check.
                ui.Click(form, "buttonCheckInstall");
                ui.WaitUntil(() => ui.Text(form, "labelStatus") == "No Updates found.", "the second check");
                Assert.Equal("Check Again", ui.Text(form, "buttonCheckInstall"));
            });

            QuatefenSite nova = new QuatefenSite("nova");
            // Only the two updated endpoints move to 5.3.0, and the other four keep 5.2.0.
            Assert.Equal(new[] { "5.3.0", "5.3.0", "5.2.0", "5.2.0", "5.2.0", "5.2.0" }, new[] { nova.siteManager, nova.siteGWA, nova.siteGWPHybrid, nova.siteHybridTools, nova.siteWorkspace, nova.siteAdAuth }.Select(d => d.strVersion));
            string strManagerConfig = "C:/inetpub/VirtualHosts/nova/quatefen_manager/Web.config", strGwaConfig = "C:/inetpub/VirtualHosts/nova/quatefen_gwa/Web.config";
            // The user's value stays, the release's new key comes, the key the release dropped stays, the tool's values stay.
            Assert.Equal(new[] { "true", "20", "nova", "https://novagwphybrid.example.com:443/GWPService.asmx" },
                new[] { Setting(strManagerConfig, "debug_logs"), Setting(strManagerConfig, "session_timeout"), Setting(strManagerConfig, "site_name"), Setting(strGwaConfig, "gwp_hybrid_url") }.Select(s => (string)s.Attribute("value")));
            // Outside appSettings, the merged file must carry this compilation element.
            Assert.Contains("<compilation targetFramework=\"4.8\" />", File.ReadAllText(strManagerConfig));
            // The backup holds the Manager as it was before the update: its old version and the
            // user's setting.
            Assert.Equal(new[] { "5.2.0", "true" }, new[] { File.ReadAllText(Path.Combine(strBackup, "quatefen_manager/version.txt")).Trim(), (string)Setting(Path.Combine(strBackup, "quatefen_manager/Web.config"), "debug_logs").Attribute("value") });
            Assert.StartsWith(Path.GetFullPath("C:/QuatefenBackups/Updates/nova/"), strBackup);
            // Endpoints that were not updated are not copied into the backup.
            Assert.False(Directory.Exists(Path.Combine(strBackup, "quatefen_workspace")));
            using (ServerManager serverManager = new ServerManager())
            {
                // After the update, both the Manager's IIS site and GWA's application pool must be
                // running.
                Assert.Equal(new[] { ObjectState.Started, ObjectState.Started }, new[] { serverManager.Sites["novamanager.example.com"].State, serverManager.ApplicationPools["novagwa.example.com"].State });
            }
            // The downloaded zip and the unzipped folder are removed once the update is done.
            Assert.Equal(new[] { false, false }, new[] { File.Exists("C:/ProgramData/QuatefenApplianceManagementTool/downloads/nova/quatefen_manager.zip"), Directory.Exists("C:/ProgramData/QuatefenApplianceManagementTool/downloads/nova/quatefen_gwa") });
        }

        [Fact]
        public void SiteUpdate_ACopyThatFailsHalfWayOffersRetryWhichMergesFromTheFirstBackup()
        {
            InstallOlderNova();
            // A file that cannot be replaced (here a folder in its place): GWA's version.txt, after the Manager's files were.
            string strLocked = Path.GetFullPath("C:/inetpub/VirtualHosts/nova/quatefen_gwa/version.txt");
            File.Delete(strLocked);
            // A folder with the file's name makes the copy of GWA fail after the Manager's files
            // were already replaced.
            Directory.CreateDirectory(strLocked);
            string[] arrBackups = new string[2];
            Ui.RunForm(() => new FormSiteUpdates(new QuatefenSite("nova")), ui =>
            {
                Form form = ui.WaitForForm("FormSiteUpdates");
                ui.WaitUntil(() => ui.Text(form, "labelStatus").StartsWith("Updates found for 2 endpoints."), "the check");
                ui.Click(form, "buttonCheckInstall");
                string strMessage = ui.AnswerMessageBox(DialogResult.OK);
                Assert.StartsWith("'Quatefen Appliance Management Tool' encountered an error while updating site 'nova'.", strMessage);
                // The error text has more quoted parts: [1] the tool's name, [3] "nova", [5] the
                // backup path.
                arrBackups[0] = strMessage.Split('\'')[5];
                Assert.Equal("Retry", ui.Text(form, "buttonCheckInstall"));

                Directory.Delete(strLocked);
                Thread.Sleep(1000);
                ui.Click(form, "buttonCheckInstall");
                // The success message puts the backup path at index 3, as in the first test.
                arrBackups[1] = ui.AnswerMessageBox(DialogResult.OK).Split('\'')[3];
            });
            // The retry reuses the first backup, so it still holds the untouched 5.2.0 Manager
            // rather than the half-updated files.
            Assert.Equal(arrBackups[0], arrBackups[1]);
            Assert.Equal("5.2.0", File.ReadAllText(Path.Combine(arrBackups[1], "quatefen_manager/version.txt")).Trim());
            Assert.Equal("true", (string)Setting("C:/inetpub/VirtualHosts/nova/quatefen_manager/Web.config", "debug_logs").Attribute("value"));
            // The file that failed is written on the retry.
            Assert.Equal("5.3.0", File.ReadAllText(strLocked).Trim());
        }

        private const string strGHSConfig = "C:/Program Files (x86)/Quatefen Limited/Quatefen Hybrid Service/QuatefenHybridService.exe.config";

        /// <summary>
        /// Both services installed, the Digital Sign Service as the server has it and the running Hybrid
        /// Service as release 2.3.0 left it: no db_username yet, a LegacyKey since dropped, and the user's LogLevel.
        /// </summary>
        private static void InstallOlderGHS()
        {
            // For each service, download takes a progress handler (ignored), a completion handler
            // and an empty string. The loop waits up to 30 seconds for completion, so unzipping
            // never starts on a partial download.
            WindowsServicesManager manager = WindowsServicesManager.GetInstance();
            foreach (Func<AsyncCompletedEventHandler, bool> download in new Func<AsyncCompletedEventHandler, bool>[] { c => manager.fnDownloadGHS((s, e) => { }, c, ""), c => manager.fnDownloadGDSS((s, e) => { }, c, "") })
            {
                using (ManualResetEventSlim done = new ManualResetEventSlim())
                {
                    Assert.True(download((s, e) => done.Set()));
                    Assert.True(done.Wait(TimeSpan.FromSeconds(30)));
                }
            }
            // The hybrid service is installed and started, while the digital sign service is
            // installed but left stopped.
            Assert.True(manager.fnUnzipGHS() && manager.fnMoveGHS() && manager.fnInstallGHS() && manager.fnStartGHS());
            Assert.True(manager.fnUnzipGDSS() && manager.fnMoveGDSS() && manager.fnInstallGDSS());

            // The version file and the three settings make the hybrid service look older and
            // customised, so the check finds an update and the merge has something to do.
            File.WriteAllText(Path.Combine(Path.GetDirectoryName(strGHSConfig), "version.txt"), "2.3.0");
            SetSetting(strGHSConfig, "db_username", null);
            SetSetting(strGHSConfig, "LegacyKey", "old");
            SetSetting(strGHSConfig, "LogLevel", "Debug");
        }

        [Fact]
        public void ServiceUpdate_InstallsTheNewerHybridServiceMergingItsConfigurationAsTicked()
        {
            InstallOlderGHS();
            WindowsServicesManager manager = WindowsServicesManager.GetInstance();
            string strBackup = null;
            Ui.RunForm(() => new FormSiteUpdates("Quatefen Hybrid Service"), ui =>
            {
                Form form = ui.WaitForForm("FormSiteUpdates");
                ui.WaitUntil(() => ui.Text(form, "labelStatus") == "Update found for 'Quatefen Hybrid Service'. Click on \"Update\" to start updating from version 2.3.0 to version 2.4.1.", "the check");
                Check(ui, form, "checkBoxReplaceValues", true);
                Check(ui, form, "checkBoxAddNewKeys", false);
                Check(ui, form, "checkBoxDeleteKeys", true);
                ui.Click(form, "buttonCheckInstall");
                string strMessage = ui.AnswerMessageBox(DialogResult.OK);
                Assert.StartsWith("Service 'Quatefen Hybrid Service' has been successfully updated.", strMessage);
                strBackup = strMessage.Split('\'')[3];
                Assert.Equal("Check Again", ui.Text(form, "buttonCheckInstall"));
            });
            // The digital sign service was installed from the server's own package, so its check
            // finds nothing.
            Ui.RunForm(() => new FormSiteUpdates("QuatefenDigitalSignService"), ui =>
            {
                Form form = ui.WaitForForm("FormSiteUpdates");
                ui.WaitUntil(() => ui.Text(form, "labelStatus") == "No Updates found.", "the check of the current Digital Sign Service");
            });

            Assert.True(manager.isGHSInstalled() && manager.fnVerifyGHS());
            Assert.Equal(ServiceControllerStatus.Running, manager.fnGetStatusOfGHS());
            Assert.Equal("2.4.1", manager.fnGetGHSVersion());
            Assert.Equal(new[] { "Info", null, null }, new[] { "LogLevel", "db_username", "LegacyKey" }.Select(k => (string)Setting(strGHSConfig, k)?.Attribute("value")));
            // The backup keeps the pre-update version file and the config that still has
            // LegacyKey.
            Assert.Equal("2.3.0", File.ReadAllText(Path.Combine(strBackup, "version.txt")));
            Assert.Equal("old", (string)Setting(Path.Combine(strBackup, "QuatefenHybridService.exe.config"), "LegacyKey").Attribute("value"));
        }

        /// <summary>
        /// The Digital Sign Service, installed but not started, from an older release: updated from the
        /// homepage, it is running afterwards and the homepage shows its new version and its state.
        /// </summary>
        [Fact]
        public void ServiceUpdate_FromTheHomepageUpdatesAStoppedServiceAndShowsItsNewVersionAndState()
        {
            InstallOlderGHS();
            File.WriteAllText("C:/Program Files (x86)/Quatefen Limited/QuatefenDigitalSignServiceHybrid/version.txt", "3.0.0");
            Ui.RunForm(() => new FormSitesHomepage(string.Empty), ui =>
            {
                Form form = ui.WaitForForm("FormSitesHomepage");
                // Mono under Xvfb, with no window manager, does not raise Activated, which Windows does on showing.
                ui.Activate(form);
                // An enabled start control means the homepage sees the service as stopped.
                ui.WaitUntil(() => ui.Text(form, "labelGDSSValue") == "Version 3.0.0" && ui.Enabled(form, "labelHoverGDSSStart"), "the installed version, stopped");
                // Opens the update form over the homepage.
                ui.Click(form, "labelHoverGDSSUpdate");
                Form updates = ui.WaitForForm("FormSiteUpdates");
                // The button only reads "Update" once the check has found an update.
                ui.WaitUntil(() => ui.Text(updates, "buttonCheckInstall") == "Update", "the check");
                ui.Click(updates, "buttonCheckInstall");
                Assert.StartsWith("Service 'QuatefenDigitalSignService' has been successfully updated.", ui.AnswerMessageBox(DialogResult.OK));
                ui.Click(updates, "buttonClose");
                // After the update form closes, the homepage must show the new version and offer
                // stop, which means the service is running.
                ui.WaitUntil(() => ui.Text(form, "labelGDSSValue") == "Version 3.1.0" && ui.Enabled(form, "labelHoverGDSSStop"), "the new version on the homepage, running");
            });
        }
    }
}
