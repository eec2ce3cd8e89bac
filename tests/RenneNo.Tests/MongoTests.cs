using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceProcess;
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
    /// MongoDB: its install from the MongoDB screen and the appliance checks, the settings dialog, skipping it,
    /// and its row on the sites homepage.
    /// </summary>
    public class MongoTests : TestBase
    {
        private const string strService = "MongoDB_Server_GALVOLIN";
        private const string strPassword = "S3cret!pw";
        private static readonly ApplicationConfiguration config = ApplicationConfiguration.GetInstance();
        private static readonly MongoManager mongoManager = MongoManager.GetInstance();

        [Fact]
        public void MongoScreen_InstallRunsTheWholeChainAndTheAdminCanConnect()
        {
            string strHybridConfig = Path.GetFullPath(Path.Combine(config.strServicesFolder, "Quatefen Hybrid Service", "QuatefenHybridService.exe.config"));
            Directory.CreateDirectory(Path.GetDirectoryName(strHybridConfig));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "packages/services/GHS/QuatefenHybridService.exe.config"), strHybridConfig);
            string strStatus = null, strButton = null;
            Ui.RunForm(() => new FormMongoInstallation(), ui =>
            {
                Form form = ui.WaitForForm("FormMongoInstallation");
                ui.Click(form, "buttonInstallNext");
                AcceptDefaultSettings(ui);
                ui.WaitUntil(() => ui.Enabled(form, "buttonInstallNext") && ui.Text(form, "buttonInstallNext") != "Install", "the install to end");
                strStatus = ui.Text(form, "labelProgressStatus");
                strButton = ui.Text(form, "buttonInstallNext");
            });
            Assert.Equal("MongoDB successfully installed.", strStatus);
            Assert.Equal("Next >", strButton);
            Assert.Equal(ServiceControllerStatus.Running, LorraRixUtil.fnGetServiceStatus(strService));
            Assert.True(mongoManager.fnVerifMongoConnectionString("mongodb://admin:" + strPassword + "@localhost:27017/admin"));
            Assert.False(mongoManager.fnVerifMongoConnectionString("mongodb://admin:wrong@localhost:27017/admin"));
            using (var key = Machine(@"SOFTWARE\MongoDB\Server\4.4"))
            {
                Assert.Equal("4.4.29", key.GetValue("Version"));
            }
            Dictionary<string, string> dictHybrid = XDocument.Load(strHybridConfig).Descendants("add").ToDictionary(e => (string)e.Attribute("key"), e => (string)e.Attribute("value"));
            Assert.Equal(new[] { "localhost", "27017", "admin", strPassword }, new[] { "db_server", "db_port", "db_username", "db_password" }.Select(k => ConfigReader.ConfigReader.DecryptText(dictHybrid[k])));
            Assert.Equal(strPassword, mongoManager.fnGetSavedDbSettings()["db_password"]);
        }

        [Fact]
        public void SettingsDialog_RefusesABusyPortATooHighPortAndATakenName_DefaultsAndClearFillAndEmpty()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int iPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            try
            {
                Ui.RunForm(() => new FormMongoInstallation(), ui =>
                {
                    Form screen = ui.WaitForForm("FormMongoInstallation");
                    Assert.True(LorraRixUtil.fnCreateService("Taken_GALVOLIN", "\"C:/other/mongod.exe\"", "Taken"));
                    ui.Click(screen, "buttonInstallNext");
                    Form form = ui.WaitForForm("FormMongoDBConfiguration");
                    ui.SetText(form, "textBoxPort", iPort.ToString());
                    ui.Leave(form, "textBoxPort");
                    Assert.Equal(string.Format("Port '{0}' is already in use by some other Process. Please choose another port.", iPort), ui.AnswerMessageBox(DialogResult.OK));
                    ui.SetText(form, "textBoxPort", "70000");
                    ui.Leave(form, "textBoxPort");
                    Assert.Equal("Port Number cannot be greater than 65,535.", ui.AnswerMessageBox(DialogResult.OK));
                    ui.SetText(form, "textBoxPort", "");
                    ui.SetText(form, "textBoxServiceName", "Taken");
                    ui.Leave(form, "textBoxServiceName");
                    Assert.Equal("Service Name 'Taken_GALVOLIN' is already in use by some other Process. Please choose another name.", ui.AnswerMessageBox(DialogResult.OK));

                    ui.Click(form, "buttonDefaults");
                    ui.WaitUntil(() => ui.Text(form, "textBoxServiceName") == strService, "the defaults");
                    Assert.Equal(new[] { "27017", @"C:\MongodData\server1\data", @"C:\MongodData\server1\log", "" },
                        new[] { "textBoxPort", "textBoxDataDirectoryPath", "textBoxLogDirectoryPath", "textBoxPassword" }.Select(n => ui.Text(form, n)));
                    ui.Click(form, "buttonClear");
                    ui.WaitUntil(() => ui.Text(form, "textBoxServiceName") == "", "the fields to empty");
                    Assert.Equal("", ui.Text(form, "textBoxPort") + ui.Text(form, "textBoxDataDirectoryPath") + ui.Text(form, "textBoxLogDirectoryPath"));
                    Assert.False(ui.Enabled(form, "buttonInstall"));
                    ui.Do(form, form.Close);
                    ui.WaitUntil(() => !form.Visible && ui.Text(screen, "buttonInstallNext") == "Install", "the dialog to close and leave the screen as it was");
                });
            }
            finally
            {
                listener.Stop();
            }
            Assert.True(mongoManager.fnIsPortAvailable("127.0.0.1", iPort));
        }

        [Fact]
        public void SkipThisStep_YesPersistsTheSkipForTheNextStart_NoOnlyMovesOn()
        {
            try
            {
                SkipWith(DialogResult.No);
                Assert.False(SavedSkipMongo());
                SkipWith(DialogResult.Yes);
                Assert.True(SavedSkipMongo());
                string strMongoRow = null;
                Ui.RunForm(() => new FormServerChecks(false), ui =>
                {
                    Form form = ui.WaitForForm("FormServerChecks");
                    ui.WaitUntil(() => ui.Enabled(form, "buttonInstallMongo"), "the MongoDB check");
                    strMongoRow = ui.Text(form, "labelMongoValue");
                });
                Assert.Equal("Skipped. Not Installed.", strMongoRow);
            }
            finally
            {
                config.fnChangeSkipMongoValue(false);
            }
        }

        [Fact]
        public void ApplianceChecks_MongoRowInstallsFromTheArchiveAlreadyDownloaded()
        {
            DownloadArchive();
            StopVendorServer();
            string strRow = null, strStatus = null;
            Ui.RunForm(() => new FormServerChecks(false), ui =>
            {
                Form form = ui.WaitForForm("FormServerChecks");
                ui.WaitUntil(() => ui.Enabled(form, "buttonInstallMongo"), "the MongoDB check");
                Assert.Equal("Not Installed.", ui.Text(form, "labelMongoValue"));
                ui.Click(form, "buttonInstallMongo");
                AcceptDefaultSettings(ui);
                ui.WaitUntil(() => new[] { "Installed.", "Try Again." }.Contains(ui.Text(form, "labelMongoValue")), "the install to end");
                strRow = ui.Text(form, "labelMongoValue");
                strStatus = ui.Text(form, "labelProgressStatus");
            });
            Assert.Equal("Installed.", strRow);
            Assert.Equal("Successfully installed MongoDB Server.", strStatus);
            Assert.True(mongoManager.fnVerifMongoConnectionString("mongodb://admin:" + strPassword + "@127.0.0.1:27017/admin"));
        }

        [Fact]
        public void SitesHomepage_ShowsMongoDBAndStartsStopsAndRestartsIt()
        {
            InstallThroughCore();
            string strMongod = Path.GetFullPath(Path.Combine(config.strMongoFolder, "bin", "mongod.exe"));
            Ui.RunForm(() => new FormSitesHomepage(""), ui =>
            {
                Form form = ui.WaitForForm("FormSitesHomepage");
                ui.Activate(form);
                ui.WaitUntil(() => ui.Text(form, "labelMongoVersionValue") == "Version 4.4.29", "the MongoDB version");
                Assert.Equal("MongoDB Server GALVOLIN - installed at " + Environment.NewLine + strMongod + ".", ui.Text(form, "labelMongoServiceValue"));
                ui.Click(form, "labelHoverMongoStop");
                Assert.Equal("Successfully stopped 'MongoDB Server Service'.", ui.AnswerMessageBox(DialogResult.OK));
                Assert.Equal(ServiceControllerStatus.Stopped, LorraRixUtil.fnGetServiceStatus(strService));
                ui.Click(form, "labelHoverMongoStart");
                Assert.Equal("Successfully started 'MongoDB Server'.", ui.AnswerMessageBox(DialogResult.OK));
                Assert.Equal(ServiceControllerStatus.Running, LorraRixUtil.fnGetServiceStatus(strService));
                ui.Click(form, "labelHoverMongoRestart");
                Assert.Equal("Successfully restarted 'MongoDB Service'.", ui.AnswerMessageBox(DialogResult.OK));
            });
            Assert.Equal(ServiceControllerStatus.Running, LorraRixUtil.fnGetServiceStatus(strService));
        }

        [Fact]
        public void SitesHomepage_WithoutMongoDBHidesItsActionsAndOffersTheInstall()
        {
            Ui.RunForm(() => new FormSitesHomepage(""), ui =>
            {
                Form form = ui.WaitForForm("FormSitesHomepage");
                ui.Activate(form);
                ui.WaitUntil(() => ui.Enabled(form, "linkLabelInstallMongoDB"), "the Install MongoDB link");
                Assert.False(ui.Enabled(form, "labelHoverMongoStart") || ui.Enabled(form, "labelMongoVersionValue") || ui.Enabled(form, "labelMongoServiceValue"));
                ui.ClickLink(form, "linkLabelInstallMongoDB");
                Form install = ui.WaitForForm("FormMongoInstallation");
                Assert.Contains("temporarily or permanently skip", ui.Text(install, "labelInformation"));
                Assert.False(ui.Enabled(install, "linkLabelSkip"));
                ui.Do(install, install.Close);
                ui.WaitUntil(() => !Ui.OpenForms().Any(f => f == install && f.Visible), "the install dialog to close");
            });
        }

        [Fact]
        public void CopySettings_EncryptsTheDbSettingsIntoEachManagerWebConfig_HybridServiceAbsentIsNothingToDo()
        {
            MongoInput input = new MongoInput { strPortNumber = "27018", strPassword = KSecure.SymmIOS.Encrypt("p@ss", KSecure.Constants.IOSEXCHANGE) };
            List<QuatefenSite> listSites = new List<QuatefenSite> { new QuatefenSite { strSiteName = "acme" }, new QuatefenSite { strSiteName = "beta" } };
            foreach (QuatefenSite site in listSites)
            {
                Directory.CreateDirectory(Path.Combine(config.strVirtualHostsFolder, site.strSiteName, "quatefen_manager"));
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "packages/releases/acme/quatefen_manager/Web.config"), WebConfig(site.strSiteName));
            }
            Assert.True(mongoManager.fnCopySettingsToSites(listSites, input));
            foreach (QuatefenSite site in listSites)
            {
                Dictionary<string, string> dictValues = XDocument.Load(WebConfig(site.strSiteName)).Descendants("add").ToDictionary(e => (string)e.Attribute("key"), e => (string)e.Attribute("value"));
                Assert.Equal(new[] { "localhost", "27018", "admin", "p@ss" }, new[] { "db_server", "db_port", "db_username", "db_password" }.Select(k => ConfigReader.ConfigReader.DecryptText(dictValues[k])));
                Assert.NotEqual("27018", dictValues["db_port"]);
                Assert.Equal("false", dictValues["debug_logs"]);
            }
            Assert.True(mongoManager.fnCopySettingsToHybridService(input));
            Assert.False(Directory.Exists(config.strServicesFolder));
            Assert.Empty(mongoManager.fnGetSavedDbSettings());
        }

        /// <summary>
        /// In the settings dialog: Defaults, the password, Install.
        /// </summary>
        private static void AcceptDefaultSettings(Ui ui)
        {
            Form dialog = ui.WaitForForm("FormMongoDBConfiguration");
            ui.SetText(dialog, "textBoxServiceName", "");
            ui.Click(dialog, "buttonDefaults");
            ui.WaitUntil(() => ui.Text(dialog, "textBoxServiceName") == strService, "the defaults");
            ui.SetText(dialog, "textBoxPassword", strPassword);
            ui.WaitUntil(() => ui.Enabled(dialog, "buttonInstall"), "Install to enable");
            ui.Click(dialog, "buttonInstall");
        }

        private static void SkipWith(DialogResult answer)
        {
            Ui.RunForm(() => new FormMongoInstallation(), ui =>
            {
                Form form = ui.WaitForForm("FormMongoInstallation");
                ui.ClickLink(form, "linkLabelSkip");
                Assert.Contains("Click on 'Yes' to always skip this screen.", ui.AnswerMessageBox(answer));
                ui.WaitForForm("FormServicesInstallation");
            });
        }

        /// <summary>
        /// bSkipMongo as the next start reads it from the settings file.
        /// </summary>
        private static bool SavedSkipMongo()
        {
            return XDocument.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).Descendants("add").Single(e => (string)e.Attribute("key") == "bSkipMongo").Attribute("value").Value == "true";
        }

        private static string WebConfig(string strSite)
        {
            return Path.GetFullPath(Path.Combine(config.strVirtualHostsFolder, strSite, "quatefen_manager", "Web.config"));
        }

        /// <summary>
        /// Puts the MongoDB Server archive where the tool downloads it.
        /// </summary>
        private static void DownloadArchive()
        {
            string strZip = Path.GetFullPath(Path.Combine(config.strDownloadsFolder, Path.GetFileName(new Uri(config.strMongoDownloadUrl).LocalPath)));
            Directory.CreateDirectory(Path.GetDirectoryName(strZip));
            using (WebClient client = new WebClient())
            {
                client.DownloadFile(config.strMongoDownloadUrl, strZip);
            }
        }

        /// <summary>
        /// Installs MongoDB as a running service through Core, as the install chain does.
        /// </summary>
        internal static void InstallThroughCore()
        {
            MongoInput input = new MongoInput { strServiceName = strService, strServiceDisplayName = "MongoDB Server GALVOLIN", strPortNumber = "27017", strDataDirectoryPath = "C:/MongodData/data", strLogDirectoryPath = "C:/MongodData/log" };
            DownloadArchive();
            Assert.True(mongoManager.fnUnzip() && mongoManager.fnVerifyUnzippedFiles() && mongoManager.fnMoveUnzippedFiles() && mongoManager.fnCreateDataPath(input) && mongoManager.fnCreateLogPath(input));
            Assert.True(mongoManager.fnInstallMongoAsService(mongoManager.fnCreateCfgFile(mongoManager.fnMongoInputToConfig(input), true), strService, input.strServiceDisplayName));
            Assert.True(mongoManager.fnStartMongoService(strService));
        }
    }
}
