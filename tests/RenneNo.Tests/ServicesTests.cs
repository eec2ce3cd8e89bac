/*
 * Drives the Hybrid Service and the Digital Sign Service from missing to running, through the
 * services screen, the appliance checks form and the sites homepage, and also by calling
 * WindowsServicesManager directly. Every test gets its packages from the vendor server that
 * TestBase starts, and its Windows paths land under the test's own run folder. Each service goes
 * through download, unzip, move, install and verify, in that order. A service must be installed
 * before its settings can be copied or before it can be started. After each form closes, the test
 * checks the result through the shared manager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using RenneNo.Core.Appliance;
using RenneNo.Core.Common;
using RenneNo.Core.Models;
using RenneNo.Winforms.Views;
using Xunit;

namespace RenneNo.Tests
{
    /// <summary>
    /// The Hybrid Service (GHS) and the Digital Sign Service (GDSS): installed from the services screen and
    /// the appliance checks, configured from a site, and reported and controlled on the sites homepage.
    /// </summary>
    public class ServicesTests : TestBase
    {
        private const string strNeedsIISAndMongo = "Needs IISManager (Appliance checks and IIS) and MongoManager (MongoDB): the homepage calls them before the services' rows.";

        /// <summary>
        /// Obtained through GetInstance, not constructed; after each form closes, the asserts query
        /// it for the state the form left behind.
        /// </summary>
        private readonly WindowsServicesManager manager = WindowsServicesManager.GetInstance();

        /// <summary>
        /// Maps a file under the services' Windows install folder into the run folder. On Mono a
        /// path beginning "C:/" is not rooted, so Path.Combine keeps strRunFolder in front, e.g.
        /// "/tmp/renneno-tests/ServicesTests-1a2b3c4d/C:/Program Files (x86)/…/Quatefen Hybrid
        /// Service/QuatefenHybridService.exe".
        /// </summary>
        private string Installed(string strFile)
        {
            return Path.Combine(strRunFolder, "C:/Program Files (x86)/Quatefen Limited", strFile);
        }

        /// <summary>
        /// Reads a .NET-style config: it scans configuration/appSettings/add and returns the value
        /// attribute of the first entry whose key attribute matches.
        /// </summary>
        private static string AppSetting(string strConfigPath, string strKey)
        {
            // A file without an appSettings element makes Element return null, and the Elements
            // call then throws.
            foreach (XElement add in XDocument.Load(strConfigPath).Root.Element("appSettings").Elements("add"))
            {
                if ((string)add.Attribute("key") == strKey)
                {
                    return (string)add.Attribute("value");
                }
            }
            // Returns null when no key matches, so an Assert.Equal against an expected string
            // fails instead of throwing.
            return null;
        }

        /// <summary>
        /// Runs one of the manager's downloads to its end; true when it succeeded.
        /// </summary>
        private static bool Download(Func<DownloadProgressChangedEventHandler, AsyncCompletedEventHandler, bool> start)
        {
            AsyncCompletedEventArgs result = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                // The progress handler ignores its events. start returning false means no download
                // began, so the assert fails at once instead of waiting out the 30 seconds.
                Assert.True(start((s, e) => { }, (s, e) => { result = e; done.Set(); }));
                Assert.True(done.Wait(TimeSpan.FromSeconds(30)));
            }
            // result is not null here: the completion handler sets it before calling done.Set, and
            // the Wait above has already passed.
            return result.Error == null && !result.Cancelled;
        }

        /// <summary>
        /// Installs both services without any form. Within each service the &amp;&amp; chain stops
        /// at the first step that returns false, so the assert reports only that the chain failed,
        /// not which step.
        /// </summary>
        private void InstallBothThroughCore()
        {
            Assert.True(Download((p, c) => manager.fnDownloadGHS(p, c, "")));
            Assert.True(manager.fnUnzipGHS() && manager.fnMoveGHS() && manager.fnInstallGHS() && manager.fnVerifyGHS());
            Assert.True(Download((p, c) => manager.fnDownloadGDSS(p, c, "")));
            Assert.True(manager.fnUnzipGDSS() && manager.fnMoveGDSS() && manager.fnInstallGDSS() && manager.fnVerifyGDSS());
        }

        [Fact]
        public void ServicesScreen_InstallsBothMissingServicesThenOffersNext()
        {
            Ui.RunForm(() => new FormServicesInstallation(), ui =>
            {
                Form form = ui.WaitForForm("FormServicesInstallation");
                // With neither service installed, the screen opens by naming them as missing and
                // offering Install on buttonInstallNext.
                Assert.Contains("are missing", ui.Text(form, "labelInformation"));
                ui.Click(form, "buttonInstallNext");
                // The one button turns from Install into "Next >" and is re-enabled only after
                // both services have finished installing.
                ui.WaitUntil(() => ui.Text(form, "buttonInstallNext") == "Next >" && ui.Enabled(form, "buttonInstallNext"), "Next >");
                Assert.Equal("Windows Services successfully installed.", ui.Text(form, "labelProgressStatus"));
                ui.Click(form, "buttonInstallNext");
                // "Next >" moves on to the appliance checks form.
                ui.WaitForForm("FormServerChecks");
            });
            Assert.True(manager.isGHSInstalled());
            Assert.True(manager.isGDSSInstalled());
        }

        [Fact]
        public void ServicesScreen_APackageTheServerLacksOffersInstallAgain()
        {
            // Builds a package tree holding only services/GHS, copied from the bundled packages,
            // so the GHS download succeeds and the GDSS download finds nothing.
            string strPackages = Path.Combine(strRunFolder, "packages-without-gdss");
            string strGHS = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "packages", "services", "GHS");
            Directory.CreateDirectory(Path.Combine(strPackages, "services", "GHS"));
            foreach (string strFile in Directory.GetFiles(strGHS))
            {
                File.Copy(strFile, Path.Combine(strPackages, "services", "GHS", Path.GetFileName(strFile)));
            }
            // The vendor server is replaced on the same port by one that serves the reduced tree.
            StopVendorServer();
            vendorServer = new VendorServer.Server(iVendorPort, strPackages, Path.Combine(strRunFolder, "vendor-data"));
            vendorServer.Start();

            Ui.RunForm(() => new FormServicesInstallation(), ui =>
            {
                Form form = ui.WaitForForm("FormServicesInstallation");
                ui.Click(form, "buttonInstallNext");
                // The failure shows in labelProgressStatus, and the button is re-enabled with its
                // text back at "Install", so the user can try again.
                ui.WaitUntil(() => ui.Text(form, "labelProgressStatus") == "Unable to download 'QuatefenDigitalSignServiceHybrid'." && ui.Enabled(form, "buttonInstallNext"), "the download to fail");
                Assert.Equal("Install", ui.Text(form, "buttonInstallNext"));
                Assert.Contains("'Quatefen Digital Sign Service Hybrid' is missing.", ui.Text(form, "labelInformation"));
            });
            // GHS stays installed even though GDSS failed, and the failed GDSS download leaves no
            // package behind.
            Assert.True(manager.isGHSInstalled());
            Assert.False(manager.isGDSSInstalled());
            Assert.False(manager.isGDSSDownloaded());
        }

        [Fact]
        public void ApplianceChecks_InstallEachServiceAlsoFromAnAlreadyDownloadedPackage()
        {
            // An earlier run left the Digital Sign Service's package downloaded.
            Assert.True(Download((p, c) => manager.fnDownloadGDSS(p, c, "")));
            // Both rows are driven in order, GHS first. GDSS installs from the package downloaded
            // above, while GHS must download its package first.
            Ui.RunForm(() => new FormServerChecks(false), ui =>
            {
                Form form = ui.WaitForForm("FormServerChecks");
                foreach (string strRow in new[] { "GHS", "GDSS" })
                {
                    ui.WaitUntil(() => ui.Enabled(form, "buttonInstall" + strRow) && ui.Text(form, "buttonInstall" + strRow) == "Install", strRow + "'s Install");
                    ui.Click(form, "buttonInstall" + strRow);
                    // A row counts as done when its value label reads "Installed." and its button
                    // text changes to "Installed".
                    ui.WaitUntil(() => ui.Text(form, "label" + strRow + "Value") == "Installed.", strRow + " to be installed");
                    Assert.Equal("Installed", ui.Text(form, "buttonInstall" + strRow));
                }
            });
            Assert.True(manager.isGHSInstalled());
            Assert.True(manager.isGDSSInstalled());
            // fnGetServiceConfig returns the registered service's fields by name. The binary path
            // is compared with quotes around it, because the install path contains spaces.
            Dictionary<string, string> ghs = LorraRixUtil.fnGetServiceConfig(WindowsServicesManager.strGHSServiceName);
            Assert.Equal("\"" + Installed("Quatefen Hybrid Service/QuatefenHybridService.exe") + "\"", ghs["BINARY_PATH_NAME"]);
            Assert.Equal("Quatefen Hybrid Service", ghs["DISPLAY_NAME"]);
            // Contains rather than Equal, because the START_TYPE value holds more than the word
            // AUTO_START.
            Assert.Contains("AUTO_START", ghs["START_TYPE"]);
            Dictionary<string, string> gdss = LorraRixUtil.fnGetServiceConfig(WindowsServicesManager.strGDSSServiceName);
            Assert.Equal("\"" + Installed("QuatefenDigitalSignServiceHybrid/QuatefenDigitalSignService.exe") + "\"", gdss["BINARY_PATH_NAME"]);
            Assert.Equal("Quatefen Digital Sign Service Hybrid", gdss["DISPLAY_NAME"]);
            Assert.Contains("AUTO_START", gdss["START_TYPE"]);
            // No settings were copied: the configuration is the package's own.
            Assert.Equal(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "packages/services/GHS/QuatefenHybridService.exe.config")),
                File.ReadAllText(Installed("Quatefen Hybrid Service/QuatefenHybridService.exe.config")));
        }

        [Fact]
        public void ApplianceChecks_BothServicesStartedTogetherAreBothInstalled()
        {
            Ui.RunForm(() => new FormServerChecks(false), ui =>
            {
                Form form = ui.WaitForForm("FormServerChecks");
                ui.WaitUntil(() => ui.Enabled(form, "buttonInstallGHS") && ui.Enabled(form, "buttonInstallGDSS"), "both services' Install");
                // Both buttons are fetched first so that a single UI callback can click them one
                // right after the other.
                Button ghs = (Button)ui.Find(form, "buttonInstallGHS"), gdss = (Button)ui.Find(form, "buttonInstallGDSS");
                // The second row starts while the first one's package still downloads.
                ui.Do(form, () => { ghs.PerformClick(); gdss.PerformClick(); });
                // Both rows must report "Installed.", not just the one that finished first.
                ui.WaitUntil(() => ui.Text(form, "labelGHSValue") == "Installed." && ui.Text(form, "labelGDSSValue") == "Installed.", "both services to be installed");
            });
            Assert.True(manager.isGHSInstalled() && manager.isGDSSInstalled());
        }

        [Fact]
        public void Services_ReportNothingUntilInstalledThenTakeASiteSettingsAndRestartWhenStopped()
        {
            // Before install the version is empty and the status is 0. No ServiceControllerStatus
            // member has the value 0 (Stopped is 1), so 0 here means the service is not there at
            // all.
            Assert.Equal(string.Empty, manager.fnGetGHSVersion());
            Assert.Equal((ServiceControllerStatus)0, manager.fnGetStatusOfGHS());
            Assert.False(manager.fnStartGHS());
            InstallBothThroughCore();

            // A manager Web.config for site "acme" under the run folder. The S1, P1, U1 and W1
            // values asserted below appear only here, so fnCopySettings_GHS takes its db_*
            // settings from this file.
            string strWebConfig = Path.Combine(strRunFolder, "C:/inetpub/VirtualHosts/acme/quatefen_manager/Web.config");
            Directory.CreateDirectory(Path.GetDirectoryName(strWebConfig));
            File.WriteAllText(strWebConfig, "<configuration><appSettings><add key=\"site_name\" value=\"acme\" /><add key=\"db_server\" value=\"S1\" /><add key=\"db_port\" value=\"P1\" />"
                + "<add key=\"db_username\" value=\"U1\" /><add key=\"db_password\" value=\"W1\" /></appSettings></configuration>");
            QuatefenSite acme = new QuatefenSite("acme")
            {
                siteManager = new ApplicationDetails { strSiteName = "acmemanager.example.com", iPort = 4443 },
                siteGWPHybrid = new ApplicationDetails { strSiteName = "acmegwphybrid.example.com", iPort = 4443 }
            };
            Assert.True(manager.fnCopySettings_GHS(acme));
            string strGHSConfig = Installed("Quatefen Hybrid Service/QuatefenHybridService.exe.config");
            Assert.Equal("acme", AppSetting(strGHSConfig, "SiteName"));
            Assert.Equal("https://acmemanager.example.com:4443", AppSetting(strGHSConfig, "ManagerUrl"));
            Assert.Equal("https://acmegwphybrid.example.com:4443/GWPService.asmx", AppSetting(strGHSConfig, "GwpHybridUrl"));
            Assert.Equal("S1 P1 U1 W1", string.Join(" ", AppSetting(strGHSConfig, "db_server"), AppSetting(strGHSConfig, "db_port"), AppSetting(strGHSConfig, "db_username"), AppSetting(strGHSConfig, "db_password")));
            // The site gives no log level, so "Info" is what the copied configuration ends up
            // with.
            Assert.Equal("Info", AppSetting(strGHSConfig, "LogLevel"));

            string strGDSSConfig = Installed("QuatefenDigitalSignServiceHybrid/QuatefenDigitalSignService.exe.config");
            // Sites is the site names joined by commas in list order: acme, beta gives
            // "acme,beta".
            Assert.True(manager.fnCopySettings_GDSS(new List<QuatefenSite> { acme, new QuatefenSite("beta") }));
            Assert.Equal("acme,beta", AppSetting(strGDSSConfig, "Sites"));
            // A null or empty list still returns true and leaves the previous Sites value as it
            // was.
            Assert.True(manager.fnCopySettings_GDSS(null));
            Assert.True(manager.fnCopySettings_GDSS(new List<QuatefenSite>()));
            Assert.Equal("acme,beta", AppSetting(strGDSSConfig, "Sites"));

            // A stopped service restarts by starting.
            Assert.Equal(ServiceControllerStatus.Stopped, manager.fnGetStatusOfGDSS());
            Assert.True(manager.fnRestartGDSS());
            Assert.Equal(ServiceControllerStatus.Running, manager.fnGetStatusOfGDSS());
        }

        [Fact]
        public void SitesHomepage_ShowsTheVersionsAndStartsStopsAndRestartsByState()
        {
            // GHS is left stopped and GDSS running, so the two rows must offer opposite actions.
            InstallBothThroughCore();
            Assert.True(manager.fnStartGDSS());
            Ui.RunForm(() => new FormSitesHomepage(string.Empty), ui =>
            {
                Form form = ui.WaitForForm("FormSitesHomepage");
                // Mono under Xvfb, with no window manager, does not raise Activated, which Windows does on showing.
                ui.Activate(form);
                ui.WaitUntil(() => ui.Text(form, "labelGHSValue") == "Version 2.4.1" && ui.Text(form, "labelGDSSValue") == "Version 3.1.0", "the versions");
                // Start is enabled only for a stopped service, and Stop and Restart only for a
                // running one.
                ui.WaitUntil(() => ui.Enabled(form, "labelHoverGHSStart") && !ui.Enabled(form, "labelHoverGHSStop") && !ui.Enabled(form, "labelHoverGHSRestart")
                    && !ui.Enabled(form, "labelHoverGDSSStart") && ui.Enabled(form, "labelHoverGDSSStop") && ui.Enabled(form, "labelHoverGDSSRestart"), "the actions to follow the states");
                ui.Click(form, "labelHoverGHSStart");
                // Each action shows a message box. AnswerMessageBox returns its text and closes it
                // with OK, and the next click waits for that.
                Assert.Equal("Successfully started 'Quatefen Hybrid Service'.", ui.AnswerMessageBox(DialogResult.OK));
                ui.Click(form, "labelHoverGDSSRestart");
                Assert.Equal("Successfully restarted 'Quatefen Digital Sign Service Hybrid'.", ui.AnswerMessageBox(DialogResult.OK));
                ui.Click(form, "labelHoverGDSSStop");
                Assert.Equal("Successfully stopped 'Quatefen Digital Sign Service Hybrid'.", ui.AnswerMessageBox(DialogResult.OK));
                // After Stop, the row switches back to offering Start.
                ui.WaitUntil(() => ui.Enabled(form, "labelHoverGDSSStart") && !ui.Enabled(form, "labelHoverGDSSStop"), "GDSS's Start to come back");
            });
            // The state at the end is checked against the real services, not just the labels.
            Assert.Equal(ServiceControllerStatus.Running, manager.fnGetStatusOfGHS());
            Assert.Equal(ServiceControllerStatus.Stopped, manager.fnGetStatusOfGDSS());
        }
    }
}
