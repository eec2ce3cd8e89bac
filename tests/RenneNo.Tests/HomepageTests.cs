/*
 * Exercises FormSitesHomepage and ExistingSitesManager on sites that a SiteFixture creates for
 * each test. It checks the tree and site values, site control, removal with backup, debug and tool
 * logs, and the links. RunHomepage shows the form and raises Activated, and Select, SiteNodes and
 * Tree read and change the tree on the form's thread. Effects are checked outside the form:
 * applicationHost.config through SiteStates, Web.config settings through AppSetting, opened paths
 * through the opened.log file, and mail through an SmtpServer process listening on the configured
 * SMTP port.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Web.Administration;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;
using RenneNo.Core.Sites;
using RenneNo.Winforms.Views;
using Xunit;

namespace RenneNo.Tests
{
    /// <summary>
    /// The sites homepage: the sites on the appliance, their control, removal and debug logs, the tool
    /// logs, and the links that open pages and folders.
    /// </summary>
    public class HomepageTests : TestBase
    {
        private const string strApplicationHost = "C:/Windows/System32/inetsrv/config/applicationHost.config";
        /// <summary>
        /// Made anew for each test and disposed in Dispose before the base class.
        /// </summary>
        private readonly SiteFixture sites;

        public HomepageTests()
        {
            sites = new SiteFixture();
        }

        public override void Dispose()
        {
            sites.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// Shows the homepage and raises Activated, which Mono under Xvfb without a window manager
        /// does not raise, as Windows does on showing.
        /// </summary>
        private static void RunHomepage(Action<Ui, Form> script)
        {
            Ui.RunForm(() => new FormSitesHomepage(string.Empty), ui =>
            {
                Form form = ui.WaitForForm("FormSitesHomepage");
                ui.Activate(form);
                script(ui, form);
            });
        }

        private static TreeView Tree(Ui ui, Form form)
        {
            return (TreeView)ui.Find(form, "treeViewMain");
        }

        private static string[] SiteNodes(Ui ui, Form form)
        {
            TreeView tree = Tree(ui, form);
            // Reads the root's children on the form's thread; the root is the server node and each
            // child is one site, in tree order.
            return ui.Get(form, () => tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
        }

        /// <summary>
        /// Selects the site's node (or the server's for null) as a click in the tree does.
        /// </summary>
        private static void Select(Ui ui, Form form, string strSite)
        {
            TreeView tree = Tree(ui, form);
            // Waits for the site to appear, since the tree fills after the form shows; null skips
            // the wait and selects the server node.
            ui.WaitUntil(() => strSite == null || SiteNodes(ui, form).Contains(strSite), "site " + strSite + " in the tree");
            // Setting SelectedNode on the form's thread raises the same selection events as a
            // click.
            ui.Get(form, () => tree.SelectedNode = strSite == null ? tree.Nodes[0] : tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == strSite));
        }

        /// <summary>
        /// What the opener stand-ins (explorer.exe, cmd's start) were asked to open: "program\twhat".
        /// </summary>
        private string[] Opened()
        {
            string strLog = Path.Combine(strRunFolder, "opened.log");
            // Drops everything up to the first tab of each log line, e.g. "x\tcmd\tthe page" gives
            // "cmd\tthe page". A missing log means nothing was opened and gives an empty array.
            return File.Exists(strLog) ? File.ReadAllLines(strLog).Select(l => l.Substring(l.IndexOf('\t') + 1)).ToArray() : new string[0];
        }

        private static Dictionary<string, string> SiteStates()
        {
            using (FileStream stream = File.OpenRead(strApplicationHost))
            {
                // A site without a state attribute counts as "Started"; two sites with one name
                // would make ToDictionary throw.
                return XDocument.Load(stream).Root.Element("system.applicationHost").Element("sites").Elements("site")
                    .ToDictionary(s => (string)s.Attribute("name"), s => (string)s.Attribute("state") ?? "Started");
            }
        }

        /// <summary>
        /// The SMTP server of the settings (python3's aiosmtpd, printing each message it gets) and the
        /// messages it got. Written here as the shared test SMTP server had not landed.
        /// </summary>
        private sealed class SmtpServer : IDisposable
        {
            private readonly Process process;
            private readonly StringBuilder output = new StringBuilder();

            public SmtpServer()
            {
                int iPort = ApplicationConfiguration.GetInstance().iSmtpPort;
                // The -u flag keeps python's output unbuffered so each message reaches the handler
                // as it is printed; aiosmtpd listens on loopback at the port the settings name.
                process = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-u -m aiosmtpd -n -l 127.0.0.1:" + iPort) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
                process.OutputDataReceived += (s, e) => { lock (output) { output.AppendLine(e.Data); } };
                // Error output is read and dropped so the redirected pipe never fills and blocks
                // the server.
                process.ErrorDataReceived += (s, e) => { };
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                // Tries to connect every 100 ms until the server accepts; after 20 s the filter no
                // longer matches and the SocketException fails the test.
                for (DateTime end = DateTime.Now.AddSeconds(20); ; Thread.Sleep(100))
                {
                    try
                    {
                        using (new TcpClient("127.0.0.1", iPort))
                        {
                            return;
                        }
                    }
                    catch (SocketException) when (DateTime.Now < end)
                    {
                    }
                }
            }

            /// <summary>
            /// The messages received, each with its headers.
            /// </summary>
            public string[] Messages()
            {
                lock (output)
                {
                    // Each message is the text between the banner lines aiosmtpd prints around it;
                    // the lazy match with Singleline keeps several messages apart.
                    return Regex.Matches(output.ToString(), "-+ MESSAGE FOLLOWS -+\r?\n(.*?)-+ END MESSAGE -+", RegexOptions.Singleline).Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
                }
            }

            /// <summary>
            /// The names of the entries of the zip attached to a message.
            /// </summary>
            public static string[] ZipEntries(string strMessage)
            {
                // Takes the base64 body after the blank line of the first zip part;
                // Convert.FromBase64String ignores the line breaks the character class lets in.
                Match part = Regex.Match(strMessage, "Content-Type: application/zip.*?\r?\n\r?\n([A-Za-z0-9+/=\r\n]+)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                using (ZipArchive zip = new ZipArchive(new MemoryStream(Convert.FromBase64String(part.Groups[1].Value))))
                {
                    return zip.Entries.Select(e => e.FullName).ToArray();
                }
            }

            public void Dispose()
            {
                // The server is killed and waited for so the port is free for the next test.
                process.Kill();
                process.WaitForExit();
                process.Dispose();
            }
        }

        private static string AppSetting(string strFile, string strKey)
        {
            using (FileStream stream = File.OpenRead(strFile))
            {
                // Single throws when the key is missing or repeated in the file.
                return XDocument.Load(stream).Descendants("add").Single(a => (string)a.Attribute("key") == strKey).Attribute("value").Value;
            }
        }

        [Fact]
        public void Tree_ListsTheSitesAndShowsEachApplicationOfTheSelectedOne()
        {
            // acme, created with true, gets https values and all six applications; basic, created
            // with false, gets http values without Workspace and AdAuth, as the checks below show.
            NewSiteConfiguration acme = sites.fnCreateSite("acme", true);
            sites.fnCreateSite("basic", false);
            string strVersion = File.ReadAllText("C:/inetpub/VirtualHosts/acme/quatefen_workspace/version.txt").Trim();
            RunHomepage((ui, form) =>
            {
                // Both sites must be in the tree before their order is compared.
                ui.WaitUntil(() => SiteNodes(ui, form).Length == 2, "the sites in the tree");
                Assert.Equal(new[] { "acme", "basic" }, SiteNodes(ui, form));
                Assert.Equal(ui.Text(form, "labelServerName"), ui.Get(form, () => Tree(ui, form).Nodes[0].Text));

                Select(ui, form, "acme");
                // Waiting on one of acme's values shows the selection has been applied before the
                // rest are read.
                ui.WaitUntil(() => ui.Text(form, "linkLabelManagerNameValue") == "https://acmemanager.example.com:443", "acme's values");
                Assert.Equal(new[] { "https://acmeworkspace.example.com:443", "C:/inetpub/VirtualHosts/acme/quatefen_workspace", strVersion },
                    new[] { "linkLabelWorkspaceNameValue", "linkLabelWorkspacePathValue", "labelWorkspaceVersionValue" }.Select(c => ui.Text(form, c)));
                Assert.True(ui.Enabled(form, "linkLabelWorkspaceNameValue") && ui.Enabled(form, "linkLabelAdAuthNameValue"));
                // The disk space is a whole or decimal number of MB, with a dot or a comma as
                // separator, e.g. "12 MB" or "12,5 MB".
                Assert.Matches(@"^\d+([.,]\d+)? MB$", ui.Text(form, "labelManagerDiskSpaceValue"));
                Assert.Equal("https://acmegwphybrid.example.com:443", ui.Text(form, "linkLabelGWPHybridNameValue"));
                DateTime expiry = acme.certificate.NotAfter;
                // The expiry text uses the day, the month's name in the current culture and the
                // year of the certificate's NotAfter.
                Assert.Equal(string.Format("Site acme's SSL Certificate expires on {0} {1}, {2}.", expiry.Day, CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(expiry.Month), expiry.Year),
                    ui.Text(form, "labelSiteName"));

                Select(ui, form, "basic");
                ui.WaitUntil(() => ui.Text(form, "linkLabelManagerNameValue") == "http://basicmanager.example.com:443", "basic's values");
                Assert.Equal("C:/inetpub/VirtualHosts/basic/quatefen_hybridtools", ui.Text(form, "linkLabelHybridToolsPathValue"));
                // A site without Workspace and AdAuth shows those rows disabled.
                Assert.False(ui.Enabled(form, "linkLabelWorkspaceNameValue") || ui.Enabled(form, "labelWorkspaceTitle") || ui.Enabled(form, "linkLabelAdAuthNameValue"));
                Assert.Equal("'basic' doesn't have a valid SSL Certificate installed.", ui.Text(form, "labelSiteName"));
            });
        }

        [Fact]
        public void SiteStopStartRestart_ChangeTheSitesInIISAndTheButtonsFollow()
        {
            sites.fnCreateSite("acme", false);
            sites.fnCreateSite("basic", false);
            RunHomepage((ui, form) =>
            {
                Select(ui, form, "acme");
                ui.WaitUntil(() => !ui.Enabled(form, "labelHoverStartSite") && ui.Enabled(form, "labelHoverStopSite") && ui.Enabled(form, "labelHoverRestartSite"), "the started site's actions");
                ui.Click(form, "labelHoverStopSite");
                Assert.Equal("Successfully stopped Site 'acme'.", ui.AnswerMessageBox(DialogResult.OK));
                // Stopping acme stops every IIS site whose name begins with acme, while each of
                // basic's stays Started.
                Assert.True(SiteStates().All(s => s.Value == (s.Key.StartsWith("acme") ? "Stopped" : "Started")));
                ui.WaitUntil(() => ui.Enabled(form, "labelHoverStartSite") && !ui.Enabled(form, "labelHoverStopSite") && !ui.Enabled(form, "labelHoverRestartSite"), "the stopped site's actions");

                ui.Click(form, "labelHoverStartSite");
                Assert.Equal("Successfully started Site 'acme'.", ui.AnswerMessageBox(DialogResult.OK));
                Assert.True(SiteStates().Values.All(s => s == "Started"));
                ui.WaitUntil(() => !ui.Enabled(form, "labelHoverStartSite") && ui.Enabled(form, "labelHoverStopSite"), "the started site's actions again");

                // The restart is clicked through the picture beside the label, which must act the
                // same.
                ui.Click(form, "pictureHoverRestartSite");
                Assert.Equal("Successfully restarted Site 'acme'.", ui.AnswerMessageBox(DialogResult.OK));
                Assert.True(SiteStates().Values.All(s => s == "Started"));
            });
        }

        [Fact]
        public void RemoveSite_NoKeepsItYesBacksItUpAndRemovesIt()
        {
            sites.fnCreateSite("basic", false);
            // The backup goes under the site name and today's short date with slashes turned into
            // underscores, the folder the success message names below.
            string strBackup = Path.Combine("C:/QuatefenBackups/RemovedSites", "basic", DateTime.Now.ToShortDateString().Replace("/", "_"));
            string strWebConfig = File.ReadAllText("C:/inetpub/VirtualHosts/basic/quatefen_manager/Web.config");
            RunHomepage((ui, form) =>
            {
                Select(ui, form, "basic");
                ui.WaitUntil(() => ui.Enabled(form, "pictureHoverRemoveSite"), "Remove to be enabled");
                ui.Click(form, "pictureHoverRemoveSite");
                Assert.StartsWith("Do you want to remove the site 'basic'?", ui.AnswerMessageBox(DialogResult.No));
                Assert.Equal(new[] { "basic" }, SiteNodes(ui, form));
                // Answering No changes nothing: basic's four IIS sites remain and no backup is
                // made.
                Assert.Equal(4, SiteStates().Count);
                Assert.True(Directory.Exists("C:/inetpub/VirtualHosts/basic") && !Directory.Exists(strBackup));

                ui.Click(form, "pictureHoverRemoveSite");
                // The first box asks for confirmation; the second reports the removal and the
                // backup path.
                ui.AnswerMessageBox(DialogResult.Yes);
                Assert.Equal(string.Format("Site 'basic' is successfuly removed.{0}A backup of the site can be found at - '{1}'.", Environment.NewLine, strBackup), ui.AnswerMessageBox(DialogResult.OK));
                Assert.Empty(SiteNodes(ui, form));
            });
            // The removal clears the IIS sites, the hosts lines and both site folders, and the
            // backup keeps a copy of each.
            Assert.Empty(SiteStates());
            Assert.DoesNotContain("basic", File.ReadAllText(strApplicationHost));
            Assert.Equal("127.0.0.1 localhost\n", File.ReadAllText("C:/Windows/System32/drivers/etc/hosts"));
            Assert.False(Directory.Exists("C:/inetpub/VirtualHosts/basic") || Directory.Exists("C:/appliancefolder/basic"));
            Assert.Equal(strWebConfig, File.ReadAllText(Path.Combine(strBackup, "VirtualHosts/quatefen_manager/Web.config")));
            Assert.True(File.Exists(Path.Combine(strBackup, "appliancefolder/appliance/QuatefenConfig.xml")));
            Assert.Contains("basicmanager.example.com", File.ReadAllText(Path.Combine(strBackup, "applicationHost.config")));
            Assert.Contains("127.0.0.1 basicgwa.example.com", File.ReadAllText(Path.Combine(strBackup, "hosts")));
        }

        [Fact]
        public void Links_OpenPagesAndFoldersThroughTheShellAndAMissingFolderSaysSo()
        {
            sites.fnCreateSite("basic", false);
            // Deleting the GWA folder makes its path link the one that fails.
            Directory.Delete("C:/inetpub/VirtualHosts/basic/quatefen_gwa", true);
            RunHomepage((ui, form) =>
            {
                Select(ui, form, "basic");
                ui.WaitUntil(() => ui.Text(form, "linkLabelManagerNameValue") != string.Empty, "basic's values");
                foreach (string strLink in new[] { "linkLabelManagerNameValue", "linkLabelGWPHybridNameValue", "linkLabelHybridToolsNameValue", "linkLabelManagerPathValue", "picQuatefenLogo" })
                {
                    ui.Click(form, strLink);
                }
                // Each of the five clicks leads to one opening; the order is compared after
                // RunForm.
                ui.WaitUntil(() => Opened().Length == 5, "five openings");
                ui.Click(form, "linkLabelGWAPathValue");
                Assert.Equal("Encountered an error while opening the path. Please relaunch the application and try again.", ui.AnswerMessageBox(DialogResult.OK));
            });
            // Pages open through cmd and folders through explorer.
            Assert.Equal(new[] { "cmd\thttp://basicmanager.example.com:443/", "cmd\thttp://basicgwphybrid.example.com:443/GWPService.asmx", "cmd\thttp://basichybridtools.example.com:443/hybridtools.asmx",
                "explorer\tC:/inetpub/VirtualHosts/basic/quatefen_manager", "cmd\thttps://www.vendor.example" }, Opened());
        }

        [Fact]
        public void DebugLogs_EnableMailAndViewTheSiteLogs()
        {
            sites.fnCreateSite("acme", false);
            // The application folders are listed before the logs folder is made; the logs folder
            // sits inside one of them, so the list stays at six.
            string[] arrFolders = Directory.GetDirectories("C:/inetpub/VirtualHosts/acme");
            Directory.CreateDirectory("C:/inetpub/VirtualHosts/acme/quatefen_manager/logs");
            File.WriteAllText("C:/inetpub/VirtualHosts/acme/quatefen_manager/logs/quatefen_manager.log", "manager started\n");
            using (SmtpServer smtp = new SmtpServer())
            {
                RunHomepage((ui, form) =>
                {
                    Select(ui, form, "acme");
                    ui.WaitUntil(() => ui.Text(form, "labelHoverSiteDebugLogsEnableDisable") == "Click to Enable", "the debug logs' state");
                    ui.Click(form, "labelHoverSiteDebugLogsEnableDisable");
                    ui.WaitUntil(() => ui.Text(form, "labelHoverSiteDebugLogsEnableDisable") == "Click to Disable", "the debug logs to be enabled");
                    // Enabling debug logs must set debug_logs to true in each application's
                    // Web.config and the DEBUG level in its log4net.config.
                    Assert.Equal(6, arrFolders.Count(f => AppSetting(f + "/Web.config", "debug_logs") == "true" && File.ReadAllText(f + "/log4net.config").Contains("<level value=\"DEBUG\" />")));
                    // The wait outlasts the homepage's periodic refresh, so the label staying on
                    // "Click to Disable" shows the state was read back, not just set on the click.
                    Thread.Sleep(2500);
                    Assert.Equal("Click to Disable", ui.Text(form, "labelHoverSiteDebugLogsEnableDisable"));

                    ui.Click(form, "labelHoverSiteSendDebugLogs");
                    Assert.Equal("Successfully sent Debug Logs for site 'acme'.", ui.AnswerMessageBox(DialogResult.OK));
                    ui.Click(form, "labelHoverViewDebugLogs");
                    ui.WaitUntil(() => Opened().Length == 1, "the log to open");
                    Directory.Delete("C:/inetpub/VirtualHosts/acme/quatefen_manager/logs", true);
                    // With the logs folder gone, the same action reports that no log was found
                    // instead of opening one.
                    ui.Click(form, "labelHoverViewDebugLogs");
                    Assert.Equal("No Debug log files found for site - 'acme'.", ui.AnswerMessageBox(DialogResult.OK));
                });
                // Exactly one message must have arrived, sent to the support address, with the
                // manager's log as the zip's only entry.
                string strMail = smtp.Messages().Single();
                Assert.Contains("To: support@quatefen.example", strMail);
                Assert.Contains("User clicked on \"Send Debug Logs\".", strMail);
                Assert.Equal(new[] { "acme/quatefen_manager/quatefen_manager.log" }, SmtpServer.ZipEntries(strMail));
            }
            Assert.Equal(new[] { "explorer\tC:/inetpub/VirtualHosts/acme/quatefen_manager/logs/quatefen_manager.log" }, Opened());
        }

        [Fact]
        public void ToolLogs_SwitchStaysAfterTheRefreshMailAndViewTodaysFile()
        {
            ApplicationConfiguration configuration = ApplicationConfiguration.GetInstance();
            // Logging must start enabled; the line logged here makes sure today's tool log file
            // exists for the mail and view checks.
            Assert.True(configuration.bEnableLogging);
            LogHelper.fnLogInfo("Homepage test started.");
            try
            {
                using (SmtpServer smtp = new SmtpServer())
                {
                    RunHomepage((ui, form) =>
                    {
                        ui.WaitUntil(() => ui.Text(form, "labelHoverEnableDisableToolLogs") == "Click to Disable", "the tool logs' state");
                        ui.Click(form, "labelHoverEnableDisableToolLogs");
                        Assert.Equal("Successfully disabled Tool logs.", ui.AnswerMessageBox(DialogResult.OK));
                        // Disabling writes the setting into the test host's configuration file.
                        Assert.Contains("<add key=\"bEnableLogging\" value=\"false\" />", File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile));
                        Thread.Sleep(2500);
                        Assert.Equal("Click to Enable", ui.Text(form, "labelHoverEnableDisableToolLogs"));
                        // Logged while logging is disabled, so the final check can show it never
                        // reached the file.
                        LogHelper.fnLogInfo("Not logged.");
                        ui.Click(form, "labelHoverEnableDisableToolLogs");
                        Assert.Equal("Successfully enabled Tool logs.", ui.AnswerMessageBox(DialogResult.OK));
                        Thread.Sleep(2500);
                        Assert.Equal("Click to Disable", ui.Text(form, "labelHoverEnableDisableToolLogs"));

                        ui.Click(form, "labelHoverSendToolLogs");
                        Assert.Equal("Successfully sent logs generated by 'Quatefen Appliance Management Tool'.", ui.AnswerMessageBox(DialogResult.OK));
                        ui.Click(form, "labelHoverViewToolLogs");
                        ui.WaitUntil(() => Opened().Length == 1, "the log to open");
                    });
                    string strMail = smtp.Messages().Single();
                    Assert.Contains("User clicked.", strMail);
                    // The zip holds today's tool log under logs, named year-month-day.
                    Assert.Contains("logs/" + DateTime.Now.ToString("yyyy-MM-dd") + ".log", SmtpServer.ZipEntries(strMail));
                }
                Assert.Equal(new[] { "explorer\t" + Path.Combine(LogHelper.fnGetLogFolder(), DateTime.Now.ToString("yyyy-MM-dd") + ".log") }, Opened());
                Assert.Contains("Tool logs disabled.", ToolLog());
                Assert.DoesNotContain("Not logged.", ToolLog());
            }
            finally
            {
                // The setting is shared across tests, so it is switched back on here when an
                // assertion ended the test while logging was off.
                if (!configuration.bEnableLogging)
                {
                    GLogManager.GetLogManager().fnEnableDisableToolLogs();
                }
            }
        }

        [Fact]
        public void Sites_AreOnlyIISSitesOnApplicationFoldersAndTheirStateIsNullWithoutIIS()
        {
            sites.fnCreateSite("basic", false);
            using (ServerManager serverManager = new ServerManager())
            {
                // Neither added site counts as part of basic: the first lies outside the site
                // folders, and the second uses a folder inside basic's site that is not one of its
                // applications.
                serverManager.Sites.Add("Default Web Site", "C:/inetpub/wwwroot", 80);
                serverManager.Sites.Add("other.example.com", "C:/inetpub/VirtualHosts/basic/other", 81);
                serverManager.CommitChanges();
                // One stopped application is enough for the whole site to report Stopped.
                serverManager.Sites["basicgwa.example.com"].Stop();
            }
            ExistingSitesManager manager = new ExistingSitesManager();
            QuatefenSite basic = manager.fnGetAllQuatefenSites().Single();
            Assert.Equal(new[] { "basicmanager.example.com", "basicgwa.example.com", "basicgwphybrid.example.com", "basichybridtools.example.com" },
                new[] { basic.siteManager, basic.siteGWA, basic.siteGWPHybrid, basic.siteHybridTools }.Select(a => a.strSiteName));
            // basic has no Workspace or AdAuth application, so those stay null.
            Assert.True(basic.siteWorkspace == null && basic.siteAdAuth == null);
            Assert.Equal(ObjectState.Stopped, manager.fnGetStatusOfSite(basic));

            // Without applicationHost.config the manager returns null for the site list and the
            // state, and starting a site fails.
            File.Delete(strApplicationHost);
            Assert.Null(manager.fnGetAllQuatefenSites());
            Assert.Null(manager.fnGetStatusOfSite(basic));
            Assert.False(manager.fnStartGivenSite(basic));
        }

        [Fact]
        public void RemoveSite_RemovesNothingWhenTheBackupFails()
        {
            sites.fnCreateSite("basic", false);
            string strConfig = File.ReadAllText(strApplicationHost), strHosts = File.ReadAllText("C:/Windows/System32/drivers/etc/hosts");
            Directory.CreateDirectory("C:/QuatefenBackups/RemovedSites");
            // A file where the site's backup folder would go makes the backup fail.
            File.WriteAllText("C:/QuatefenBackups/RemovedSites/basic", "a file where the backup folder goes");
            ExistingSitesManager manager = new ExistingSitesManager();
            // The failed backup makes removal return false with nothing changed, as the config,
            // hosts and folder checks show.
            Assert.False(manager.fnRemoveSite(manager.fnGetAllQuatefenSites().Single()));
            Assert.Equal(strConfig, File.ReadAllText(strApplicationHost));
            Assert.Equal(strHosts, File.ReadAllText("C:/Windows/System32/drivers/etc/hosts"));
            Assert.True(Directory.Exists("C:/inetpub/VirtualHosts/basic/quatefen_manager") && Directory.Exists("C:/appliancefolder/basic/appliance"));
        }
    }
}
