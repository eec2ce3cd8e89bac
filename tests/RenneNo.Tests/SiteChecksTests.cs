/*
 * Exercises the checks screen of a site built by the add-site process. Each test builds the acme
 * site through NewConfiguration and AddSite. It then breaks parts of the site in IIS, the file
 * system, the HOSTS file or its config files. Next it runs FormSiteChecks through RunChecks and
 * asserts on the nine rows, the pass/fail counter, the tool log, the fix forms and the mails
 * Contact sends. The constructor points the shared configuration's icon folder at a copy whose
 * error icon is 2×2, which lets Mark tell error from done. Dispose puts the folder back and takes
 * the tracked certificates out of the machine store.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml.Linq;
using KSecure;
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
    /// The checks of a site the add-site process made, their automatic fixes, the fix screens and
    /// Contact.
    /// </summary>
    public class SiteChecksTests : TestBase
    {
        /// <summary>
        /// The standard Windows HOSTS path; the constructor rewrites it and the automatic-fix test
        /// edits it.
        /// </summary>
        private const string strHostsFile = "C:/Windows/System32/drivers/etc/hosts";
        /// <summary>
        /// Root of the site's endpoint folders; quatefen_manager, quatefen_gwa and
        /// quatefen_hybridtools sit under it.
        /// </summary>
        private const string strSite = "C:/inetpub/VirtualHosts/acme/";
        private const string strQuatefenConfig = "C:/appliancefolder/acme/appliance/QuatefenConfig.xml";
        /// <summary>
        /// File name stem of the certificate MakePfx writes; tests reach the file as strPfx +
        /// ".pfx" in the working folder.
        /// </summary>
        private const string strPfx = "acme.example.com";
        /// <summary>
        /// Host prefixes of the six endpoints, in the order fnSetEndpointNames takes them; each
        /// becomes &lt;prefix&gt;.example.com:443.
        /// </summary>
        private static readonly string[] arrHosts = { "acmemanager", "acmegwa", "acmegwphybrid", "acmehybridtools", "acmeworkspace", "acmeadauth" };
        private readonly ApplicationConfiguration configuration = ApplicationConfiguration.GetInstance();
        private readonly string strIconsPath;
        /// <summary>
        /// Filled by NewConfiguration and emptied from the machine store in Dispose.
        /// </summary>
        private readonly List<X509Certificate2> listCertificates = new List<X509Certificate2>();

        /// <summary>
        /// IIS is installed and the HOSTS file has its first line. The screens' icons are copied with
        /// Progress_Error.png made 2×2, so that a row or box marked in error can be told from one
        /// marked done (the shipped placeholders are all alike).
        /// </summary>
        public SiteChecksTests()
        {
            // The run's result must be non-null for the tests to go on; DISM's /All also enables
            // the features IIS-WebServerRole depends on.
            Assert.NotNull(LorraRixUtil.fnRunProcess("dism.exe", "/Online /Enable-Feature /FeatureName:IIS-WebServerRole /All", @".\"));
            Directory.CreateDirectory(Path.GetDirectoryName(strHostsFile));
            // Overwriting rather than appending gives every test the same one-line HOSTS file.
            File.WriteAllText(strHostsFile, "127.0.0.1 localhost\n");
            // The shared configuration's icon folder is remembered so Dispose can restore it.
            strIconsPath = configuration.strIconsPath;
            string strIcons = Path.Combine(strRunFolder, "icons") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(strIcons);
            foreach (string strFile in Directory.GetFiles(strIconsPath))
            {
                File.Copy(strFile, strIcons + Path.GetFileName(strFile));
            }
            using (Bitmap error = new Bitmap(2, 2))
            {
                // Saved after the copy loop, so it replaces the shipped Progress_Error.png in the
                // copied folder.
                error.Save(strIcons + "Progress_Error.png", ImageFormat.Png);
            }
            configuration.strIconsPath = strIcons;
        }

        public override void Dispose()
        {
            // Undoes the constructor's change to the shared configuration instance.
            configuration.strIconsPath = strIconsPath;
            using (X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine))
            {
                store.Open(OpenFlags.ReadWrite);
                // Each certificate NewConfiguration recorded is taken out of LocalMachine's
                // personal store.
                listCertificates.ForEach(store.Remove);
            }
            base.Dispose();
        }

        /// <summary>
        /// Site acme on example.com:443 with a certificate (acme.example.com.pfx, password "secret")
        /// and SMTP settings (a port where no server listens), with all six endpoints, as steps 1–3
        /// hand it over.
        /// </summary>
        private NewSiteConfiguration NewConfiguration()
        {
            // Each call builds a fresh configuration, so every test gets its own certificate
            // object to track.
            NewSiteConfiguration cfg = new NewSiteConfiguration();
            cfg.fnSetSiteName("acme", 443);
            cfg.fnSetDomainName("example.com");
            cfg.strEndpointOption = "copy";
            // For example, "acmegwa" becomes "acmegwa.example.com:443"; the array keeps arrHosts'
            // order for the positional call below.
            string[] arrNames = arrHosts.Select(h => h + ".example.com:443").ToArray();
            cfg.fnSetEndpointNames(arrNames[0], arrNames[1], arrNames[2], arrNames[3], arrNames[4], arrNames[5]);
            // MakePfx writes acme.example.com.pfx with password "secret", and the same password
            // goes to the configuration.
            cfg.fnSetCertificate(MakePfx(strPfx, "secret"), "secret");
            listCertificates.Add(cfg.certificate);
            cfg.fnSetEmailServerType_SMTP(configuration.strSmtpServer, 1, "mailer", false, "acme@example.com", "Acme", "smtp-secret");
            return cfg;
        }

        /// <summary>
        /// Runs the add-site process (step 4) to its end; the script goes on with the finished form.
        /// </summary>
        private void AddSite(NewSiteConfiguration cfg, Action<Ui, Form> then = null)
        {
            Ui.RunForm(() => new FormAddNewSite_Process(cfg), ui =>
            {
                Form form = ui.WaitForForm("FormAddNewSite_Process");
                // The test takes buttonRetry becoming enabled as the sign that the process has
                // stopped; the next line then requires that it succeeded.
                ui.WaitUntil(() => ui.Enabled(form, "buttonRetry"), "the process to end");
                Assert.Equal("Successfully added new site.", ui.Text(form, "labelProgressStatus"));
                // Without then, the script does nothing more with the finished form.
                then?.Invoke(ui, form);
            });
        }

        /// <summary>
        /// Runs the checks screen for the script, then waits for its workers, so that no check or fix
        /// of this test runs on in the next test's folders.
        /// </summary>
        private static void RunChecks(QuatefenSite site, Action<Ui, Form> script)
        {
            Ui.RunForm(() => new FormSiteChecks(site), ui =>
            {
                Form checks = ui.WaitForForm("FormSiteChecks");
                script(ui, checks);
                ui.WaitForWorkers(checks);
            });
        }

        /// <summary>
        /// Waits until all nine rows are done and returns the counter.
        /// </summary>
        private static string WaitForChecks(Ui ui, Form checks)
        {
            // Assigned inside the condition, so the returned text is the very counter that made
            // the sum reach nine.
            string strCount = null;
            // From "7 / 9 checks passed. 2 Failed.", the first token gives 7 and the part after
            // the first period, " 2 Failed", trimmed gives 2. Since 7 + 2 = 9, the wait ends,
            // while a count such as "3 / 9 checks passed. 1 Failed." keeps it waiting.
            ui.WaitUntil(() => int.Parse((strCount = ui.Text(checks, "labelChecksCount")).Split(' ')[0]) + int.Parse(strCount.Split('.')[1].Trim().Split(' ')[0]) == 9, "the nine checks");
            return strCount;
        }

        /// <summary>
        /// "Done" or "Error" as a picture box shows it, null when it shows nothing or the spinner.
        /// </summary>
        private static string Mark(Ui ui, Form form, string strPictureBox)
        {
            // The control found under that name is cast to PictureBox, so the name must belong to
            // a picture box.
            PictureBox box = (PictureBox)ui.Find(form, strPictureBox);
            // A GIF is the spinner. Among still images, the 2×2 icon the constructor made counts
            // as Error and any other as Done. The image is read through ui.Get, not directly on
            // the test thread.
            return ui.Get(form, () => box.Image == null || box.Image.RawFormat.Equals(ImageFormat.Gif) ? null : box.Image.Width == 2 ? "Error" : "Done");
        }

        /// <summary>
        /// What the checks log when they find a fault.
        /// </summary>
        private static readonly string[] arrFaults = { "Missing folders", "Endpoints missing from IIS", "Endpoints without", "Missing rights", "Hosts missing", "broken log4net.config", "QuatefenConfig.xml of" };

        /// <summary>
        /// Pairs flattened into one array: an even index holds a label's name and the next index
        /// its pass text. So arrPassTexts[1] is the endpoints text and arrPassTexts[11] the
        /// QuatefenConfig.xml text.
        /// </summary>
        private static readonly string[] arrPassTexts =
        {
            "labelEndpointsValue", "Endpoints, their Paths and SSL Certificate bindings are in working order.",
            "labelDirectoriesValue", "Common and site-specific directories are in place.",
            "labelUsersValue", "Secured Users are correctly configured for all the endpoints.",
            "labelPermissionsValue", "Secured Users have the necessary permissions.",
            "labelHostsFileValue", "HOSTS file has all the necessary entries.",
            "labelQuatefenConfigValue", "QuatefenConfig.xml file is correctly configured for this site.",
            "labelOtherConfigFilesValue", "All other configuration files are correctly configured."
        };

        /// <summary>
        /// The rows that pass on a sound site here, where no web server answers for its endpoints.
        /// </summary>
        private static void AssertSoundRows(Ui ui, Form checks)
        {
            // Steps by two to walk the seven name/text pairs.
            for (int i = 0; i < arrPassTexts.Length; i += 2)
            {
                Assert.Equal(arrPassTexts[i + 1], ui.Text(checks, arrPassTexts[i]));
            }
            // These two rows fail even on a sound site here, which gives the 7 / 9 count the tests
            // expect.
            Assert.Equal("ERROR in web.config file(s). Click on 'Fix' button to start fixing it.", ui.Text(checks, "labelWebConfigValue"));
            Assert.StartsWith("The website(s) are not responding correctly.", ui.Text(checks, "labelWebsiteResponseValue"));
            // A disabled button maps to null, so this checks that both buttons are enabled and
            // what they say: the Web.config row offers Fix, the response row offers Contact.
            Assert.Equal(new[] { "Fix", "Contact" }, new[] { "buttonFixWebConfig", "buttonFixResponseCodes" }.Select(b => ui.Enabled(checks, b) ? ui.Text(checks, b) : null));
        }

        [Fact]
        public void SoundSite_PassesEveryRowButThoseThatNeedTheEndpointsToAnswer()
        {
            AddSite(NewConfiguration(), (ui, process) =>
            {
                // The process form's checks button opens FormSiteChecks for the site just made.
                ui.Click(process, "buttonChecks");
                Form checks = ui.WaitForForm("FormSiteChecks");
                Assert.Equal("7 / 9 checks passed. 2 Failed.", WaitForChecks(ui, checks));
                AssertSoundRows(ui, checks);
                ui.Click(checks, "buttonClose");
                // Waits for the checks form to close before the process form is used again.
                ui.WaitUntil(() => !Ui.OpenForms().Contains(checks), "the checks to close");
                ui.Click(process, "buttonRetry");
            });
            string strLog = ToolLog();
            Assert.Contains("Endpoints that did not answer: " + string.Join(", ", arrHosts.Select(h => "https://" + h + ".example.com:443/")) + ".", strLog);
            Assert.Contains("Failed values of the Web.config of 'quatefen_manager': manager_url, gwa_url, gwp_hybrid_url, workspace_url, MongoDB.", strLog);
            // The site needed no automatic fix, so none of the fault texts appears in the log.
            Assert.DoesNotContain(arrFaults, f => strLog.Contains(f));
        }

        [Fact]
        public void AutomaticFixes_RepairAFolderAPoolARightAHostAndLog4Net()
        {
            AddSite(NewConfiguration());
            // Five breaks follow, each for a different automatic fix: a lost folder, a lost
            // application pool, a removed right, a lost HOSTS line and a lost log4net.config.
            Directory.Delete("C:/appliancefolder/acme/appliance/templates", true);
            using (ServerManager serverManager = new ServerManager())
            {
                serverManager.ApplicationPools.Remove(serverManager.ApplicationPools["acmegwa.example.com"]);
                serverManager.CommitChanges();
            }
            // /T removes the pool identity's entry from the folder and everything below it.
            Assert.NotNull(LorraRixUtil.fnRunProcess("icacls.exe", "\"" + strSite + "quatefen_manager\" /remove \"IIS AppPool\\acmemanager.example.com\" /T", @".\"));
            // Drops every line naming acmegwphybrid and keeps the rest of the file.
            File.WriteAllLines(strHostsFile, File.ReadAllLines(strHostsFile).Where(l => !l.Contains("acmegwphybrid")));
            File.Delete(strSite + "quatefen_hybridtools/log4net.config");

            RunChecks(new QuatefenSite("acme"), (ui, checks) =>
            {
                // The rows still pass because the checks repair these breaks as they run; the log
                // and the state on disk below show the repairs.
                Assert.Equal("7 / 9 checks passed. 2 Failed.", WaitForChecks(ui, checks));
                AssertSoundRows(ui, checks);
            });
            string strLog = ToolLog();
            Assert.Contains("Missing folders: C:/appliancefolder/acme/appliance/templates.", strLog);
            Assert.Contains("Endpoints without their application pool's user: acmegwa.example.com.", strLog);
            Assert.Contains("Missing rights: C:/inetpub/VirtualHosts/acme/quatefen_manager: IIS AppPool\\acmemanager.example.com.", strLog);
            Assert.Contains("Hosts missing from the HOSTS file: acmegwphybrid.example.com.", strLog);
            Assert.Contains("Applications with a broken log4net.config: quatefen_hybridtools.", strLog);

            Assert.True(Directory.Exists("C:/appliancefolder/acme/appliance/templates"));
            // (OI)(CI)(M) is icacls notation for a Modify right inherited by files and subfolders.
            Assert.Contains("IIS AppPool\\acmemanager.example.com:(OI)(CI)(M)", LorraRixUtil.fnRunProcess("icacls.exe", "\"" + strSite + "quatefen_manager\"", @".\"));
            Assert.Contains("127.0.0.1 acmegwphybrid.example.com", File.ReadAllLines(strHostsFile));
            // The restored file must have the same text as the one in the release package.
            Assert.Equal(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "packages/releases/acme/quatefen_hybridtools/log4net.config")), File.ReadAllText(strSite + "quatefen_hybridtools/log4net.config"));
            using (ServerManager serverManager = new ServerManager())
            {
                // The recreated pool runs under the application pool identity.
                Assert.Equal(ProcessModelIdentityType.ApplicationPoolIdentity, serverManager.ApplicationPools["acmegwa.example.com"].ProcessModel.IdentityType);
            }

            // Checked again, the rows pass without a fix.
            int iLogLength = ToolLog().Length;
            // A second run over the repaired site must give the same counter.
            RunChecks(new QuatefenSite("acme"), (ui, checks) => Assert.Equal("7 / 9 checks passed. 2 Failed.", WaitForChecks(ui, checks)));
            // Only log text written after iLogLength is searched, so the faults logged by the
            // first run do not count.
            Assert.DoesNotContain(arrFaults, f => ToolLog().Substring(iLogLength).Contains(f));
        }

        [Fact]
        public void FixEndpoints_ChecksTheCertificateAndFoldersThenRestoresThePhysicalPath()
        {
            AddSite(NewConfiguration());
            // The site as the homepage loaded it, before GWA's folder was changed in IIS.
            QuatefenSite site = new QuatefenSite("acme");
            using (ServerManager serverManager = new ServerManager())
            {
                // Points GWA's root virtual directory at another folder, which the endpoints check
                // reports as one endpoint without a physical path.
                serverManager.Sites["acmegwa.example.com"].Applications["/"].VirtualDirectories["/"].PhysicalPath = strSite + "quatefen_gwa_old";
                serverManager.CommitChanges();
            }

            // site was loaded before the IIS change, so the fix form prefills GWA's original path,
            // as the assertion on textBoxGwaPath shows.
            RunChecks(site, (ui, checks) =>
            {
                // Endpoints fails on top of the usual two rows.
                Assert.Equal("6 / 9 checks passed. 3 Failed.", WaitForChecks(ui, checks));
                Assert.StartsWith("The endpoints are not correctly configured.", ui.Text(checks, "labelEndpointsValue"));
                // Clicking the row's text opens a message box that lists the problems.
                ui.Click(checks, "labelEndpointsValue");
                Assert.Contains("1. 1 endpoints do not have a physical path assigned to it.", ui.AnswerMessageBox(DialogResult.OK));

                ui.Click(checks, "buttonFixEndpoints");
                Form fix = ui.WaitForForm("FormFixEndpoints");
                Assert.Equal(strSite + "quatefen_gwa", ui.Text(fix, "textBoxGwaPath"));
                ui.SetText(fix, "textBoxCertificateFile", Path.GetFullPath(strPfx + ".pfx"));
                ui.SetText(fix, "textBoxCertificatePassword", "wrong");
                // The GWA path is set to the wrong folder again, so Check must flag it.
                ui.SetText(fix, "textBoxGwaPath", strSite + "quatefen_gwa_old");
                ui.Click(fix, "buttonCheck");
                // The AdAuth box is taken as the last to be marked, so its mark ends the wait.
                ui.WaitUntil(() => Mark(ui, fix, "pictureBoxAdAuthPath") != null, "the check");
                // Marks follow the order of the names below; errors fall on the certificate file,
                // the certificate password and the GWA path.
                Assert.Equal(new[] { "Error", "Error", "Done", "Error", "Done", "Done", "Done", "Done" },
                    new[] { "CertificateFile", "CertificatePassword", "ManagerPath", "GwaPath", "GwpHybridPath", "HybridToolsPath", "WorkspacePath", "AdAuthPath" }.Select(b => Mark(ui, fix, "pictureBox" + b)));

                ui.SetText(fix, "textBoxCertificatePassword", "secret");
                ui.SetText(fix, "textBoxGwaPath", strSite + "quatefen_gwa");
                ui.Click(fix, "buttonApply");
                // Apply asks for confirmation, answered Yes, then reports success, answered OK.
                Assert.StartsWith("Are you sure you want to proceed", ui.AnswerMessageBox(DialogResult.Yes));
                Assert.StartsWith("Successfully saved new settings.", ui.AnswerMessageBox(DialogResult.OK));
                // The endpoints row must show its pass text before the counter is read.
                ui.WaitUntil(() => ui.Text(checks, "labelEndpointsValue") == arrPassTexts[1], "the endpoints to pass");
                Assert.Equal("7 / 9 checks passed. 2 Failed.", WaitForChecks(ui, checks));
            });
            // A fresh load reads the site again, so it shows what Apply wrote to IIS.
            QuatefenSite reloaded = new QuatefenSite("acme");
            Assert.Equal(strSite + "quatefen_gwa", reloaded.siteGWA.strPhysicalPath);
            Assert.True(reloaded.siteGWA.certificate.bHasCertificate);
        }

        [Fact]
        public void FixQuatefenConfig_LoadsTheSmtpValuesSendsATestMailAndWritesThemBack()
        {
            AddSite(NewConfiguration());
            // A value lost from the file by hand.
            XDocument document;
            using (FileStream stream = File.OpenRead(strQuatefenConfig))
            {
                document = XDocument.Load(stream);
            }
            // Emptying the display name makes the QuatefenConfig.xml row fail.
            document.Root.Element("general").Element("smtp_mail_from_displayName").Value = string.Empty;
            // File.Create truncates, so the saved document replaces the old content completely.
            using (FileStream stream = File.Create(strQuatefenConfig))
            {
                document.Save(stream);
            }

            // The configured SMTP port, which lets the second test mail reach smtpServer; with the
            // site's own port 1 the first one fails.
            string strPort = configuration.iSmtpPort.ToString();
            using (TestSmtpServer smtpServer = new TestSmtpServer())
            {
                RunChecks(new QuatefenSite("acme"), (ui, checks) =>
                {
                    Assert.Equal("6 / 9 checks passed. 3 Failed.", WaitForChecks(ui, checks));
                    ui.Click(checks, "buttonFixQuatefenConfig");
                    Form fix = ui.WaitForForm("FormFixQuatefenConfig");
                    // The form loads the values NewConfiguration set; the unsecured flag shows as
                    // No.
                    Assert.Equal(new[] { configuration.strSmtpServer, "1", "mailer", "smtp-secret", "acme@example.com", "No" },
                        new[] { "textBoxSMTPServer", "textBoxSMTPPort", "textBoxSMTPLoginID", "textBoxSMTPPassword", "textBoxSMTPMailFrom", "comboSMTPIsSecured" }.Select(t => ui.Text(fix, t)));
                    ui.SetText(fix, "textBoxSMTPMailDisplayName", "Acme Sites");
                    ui.Click(fix, "buttonCheck");
                    ui.WaitUntil(() => Mark(ui, fix, "pictureBoxStatus") == "Error", "the failed test mail");
                    // No mail reached the server while the port was 1.
                    Assert.Empty(smtpServer.Messages());

                    ui.SetText(fix, "textBoxSMTPPort", strPort);
                    ui.Click(fix, "buttonCheck");
                    ui.WaitUntil(() => Mark(ui, fix, "pictureBoxStatus") == "Done", "the test mail");
                    // The received mail must carry both the new display name and the sender.
                    string strMail = smtpServer.WaitForMessage();
                    Assert.Contains("Acme Sites", strMail);
                    Assert.Contains("acme@example.com", strMail);
                    ui.Click(fix, "buttonApply");
                    Assert.StartsWith("Are you sure you want to proceed", ui.AnswerMessageBox(DialogResult.Yes));
                    Assert.StartsWith("Successfully saved new settings.", ui.AnswerMessageBox(DialogResult.OK));
                    // arrPassTexts[11] is the QuatefenConfig.xml pass text.
                    ui.WaitUntil(() => ui.Text(checks, "labelQuatefenConfigValue") == arrPassTexts[11], "QuatefenConfig.xml to pass");
                    Assert.Equal("7 / 9 checks passed. 2 Failed.", WaitForChecks(ui, checks));
                });
            }
            XElement general;
            using (FileStream stream = File.OpenRead(strQuatefenConfig))
            {
                general = XDocument.Load(stream).Root.Element("general");
            }
            string strPassword;
            // The password is stored encrypted with Constants.IOSEXCHANGE; decryption must
            // succeed.
            Assert.True(SymmIOS.Decrypt(general.Element("smtp_secured_password").Value, Constants.IOSEXCHANGE, out strPassword));
            // Three element values and the decrypted password are compared as one sequence: server
            // type 1, the new port, the new display name, then smtp-secret.
            Assert.Equal(new[] { "1", strPort, "Acme Sites", "smtp-secret" }, new[] { "emailservertype", "smtpport", "smtp_mail_from_displayName" }.Select(t => general.Element(t).Value).Concat(new[] { strPassword }));
        }

        [Fact]
        public void UnfixableFaults_OfferFixOrContact()
        {
            AddSite(NewConfiguration());
            using (ServerManager serverManager = new ServerManager())
            {
                // With adauth's site gone from IIS, the users row is reported as not fixable
                // either, since it needs the endpoints in IIS.
                serverManager.Sites.Remove(serverManager.Sites["acmeadauth.example.com"]);
                serverManager.CommitChanges();
            }
            File.Delete(strSite + "quatefen_gwa/log4net.config");
            // With the vendor server stopped, the lost log4net.config is not brought back, as the
            // last assertion checks.
            StopVendorServer();

            RunChecks(new QuatefenSite("acme"), (ui, checks) =>
            {
                // Endpoints, users and other config files fail besides the usual two rows.
                Assert.Equal("4 / 9 checks passed. 5 Failed.", WaitForChecks(ui, checks));
                ui.Click(checks, "labelEndpointsValue");
                Assert.Contains("1. 1 endpoints are missing from IIS.", ui.AnswerMessageBox(DialogResult.OK));
                Assert.StartsWith("Some site endpoints are missing in IIS, without which secured users cannot be added.", ui.Text(checks, "labelUsersValue"));
                Assert.Contains("is unable to fix an issue with other configuration files", ui.Text(checks, "labelOtherConfigFilesValue"));
                // A disabled button would read null; the users row offers Fix and the other config
                // files row Contact.
                Assert.Equal(new[] { "Fix", "Contact" }, new[] { "buttonFixUsers", "buttonFixOtherConfig" }.Select(b => ui.Enabled(checks, b) ? ui.Text(checks, b) : null));
            });
            Assert.False(File.Exists(strSite + "quatefen_gwa/log4net.config"));
        }

        [Fact]
        public void CertificateOfAnExistingSite_NeedsItsPasswordAndItsDomain()
        {
            // MakePfx writes the file in the working folder, where Path.GetFullPath resolves it.
            MakePfx(strPfx, "secret");
            string strMessage;
            // isCertificateValid takes the password encrypted with Constants.IOSEXCHANGE.
            Assert.True(NewSiteManager.GetInstance().isCertificateValid("acme", "example.com", Path.GetFullPath(strPfx + ".pfx"), SymmIOS.Encrypt("secret", Constants.IOSEXCHANGE), out strMessage));
            Assert.Equal(string.Empty, strMessage);
            Assert.False(NewSiteManager.GetInstance().isCertificateValid("acme", "example.com", Path.GetFullPath(strPfx + ".pfx"), SymmIOS.Encrypt("wrong", Constants.IOSEXCHANGE), out strMessage));
            Assert.StartsWith("The certificate cannot be opened with this password.", strMessage);
            // A domain mismatch still returns true but sets a message, so it is reported without
            // failing the check.
            Assert.True(NewSiteManager.GetInstance().isCertificateValid("acme", "example.org", Path.GetFullPath(strPfx + ".pfx"), SymmIOS.Encrypt("secret", Constants.IOSEXCHANGE), out strMessage));
            Assert.Equal("The certificate 'acme.example.com.pfx' is not for the domain 'example.org' of the site 'acme'.", strMessage);
        }

        [Fact]
        public void FixWebConfig_ChecksUrlsAndMongoDBThenWritesThemAndTheRowPasses()
        {
            // MongoDB installed and running with its admin; the site's Web.config has no MongoDB values.
            MongoTests.InstallThroughCore();
            // Adds the MongoDB admin on port 27017 that the fix form's check logs in as.
            Assert.True(MongoManager.GetInstance().fnAddSuperUserToMongo(new MongoInput { strPortNumber = "27017", strPassword = SymmIOS.Encrypt("Summer%2024", Constants.IOSEXCHANGE) }));
            AddSite(NewConfiguration());
            // An address on the vendor server that the GWP hybrid URL check marks Done.
            string strAsmx = vendorServer.Prefix + "releases/acme/quatefen_gwp_hybrid/GWPService.asmx";
            RunChecks(new QuatefenSite("acme"), (ui, checks) =>
            {
                Assert.Equal("7 / 9 checks passed. 2 Failed.", WaitForChecks(ui, checks));
                ui.Click(checks, "buttonFixWebConfig");
                Form fix = ui.WaitForForm("FormFixWebConfig");
                Assert.Equal("https://acmemanager.example.com:443", ui.Text(fix, "textBoxManagerUrl"));
                string[] arrMarks = { "pictureBoxManagerUrl", "pictureBoxGwaUrl", "pictureBoxGwpHybridUrl", "pictureBoxWorkspaceUrl", "pictureBoxMongo" };
                // Clicks Check, waits until all five boxes carry a mark and the button is enabled
                // again, then compares the marks in arrMarks' order.
                Action<string[]> check = arrExpected =>
                {
                    ui.Click(fix, "buttonCheck");
                    ui.WaitUntil(() => arrMarks.All(b => Mark(ui, fix, b) != null) && ui.Enabled(fix, "buttonCheck"), "the check");
                    Assert.Equal(arrExpected, arrMarks.Select(b => Mark(ui, fix, b)));
                };
                // Vendor server addresses answer, unlike the site's own endpoints.
                ui.SetText(fix, "textBoxGwaUrl", vendorServer.Prefix);
                ui.SetText(fix, "textBoxGwpHybridUrl", strAsmx);
                ui.SetText(fix, "textBoxWorkspaceUrl", vendorServer.Prefix);
                ui.SetText(fix, "textBoxMongoServerUrl", "localhost:27017");
                ui.SetText(fix, "textBoxMongoServerUsername", "admin");
                ui.SetText(fix, "textBoxMongoServerPassword", "wrong");
                // The manager URL still holds the site's own address, which does not answer, and
                // the MongoDB password is wrong, so those two fail.
                check(new[] { "Error", "Done", "Done", "Done", "Error" });

                ui.SetText(fix, "textBoxManagerUrl", vendorServer.Prefix);
                ui.SetText(fix, "textBoxMongoServerPassword", "Summer%2024");
                check(new[] { "Done", "Done", "Done", "Done", "Done" });
                ui.Click(fix, "buttonApply");
                Assert.StartsWith("Are you sure you want to proceed", ui.AnswerMessageBox(DialogResult.Yes));
                Assert.StartsWith("Successfully saved new settings.", ui.AnswerMessageBox(DialogResult.OK));
                ui.WaitUntil(() => ui.Text(checks, "labelWebConfigValue") == "Web.config files are correctly configured for all endpoints of this site.", "the Web.config files to pass");
                // Only the website response row fails now.
                Assert.Equal("8 / 9 checks passed. 1 Failed.", WaitForChecks(ui, checks));
            });
            XElement appSettings;
            using (FileStream stream = File.OpenRead(strSite + "quatefen_gwa/Web.config"))
            {
                appSettings = XDocument.Load(stream).Root.Element("appSettings");
            }
            // Captures the appSettings variable, not its current value, so after the reassignment
            // below the same lambda reads the manager's Web.config. Single throws if a key is
            // missing or repeated.
            Func<string, string> value = k => appSettings.Elements("add").Single(a => (string)a.Attribute("key") == k).Attribute("value").Value;
            Assert.Equal(new[] { vendorServer.Prefix, vendorServer.Prefix, strAsmx, vendorServer.Prefix }, new[] { "manager_url", "gwa_url", "gwp_hybrid_url", "workspace_url" }.Select(value));
            using (FileStream stream = File.OpenRead(strSite + "quatefen_manager/Web.config"))
            {
                appSettings = XDocument.Load(stream).Root.Element("appSettings");
            }
            // The MongoDB values are stored encrypted and read back through
            // ConfigReader.DecryptText.
            Assert.Equal(new[] { "localhost", "27017", "admin", "Summer%2024" }, new[] { "db_server", "db_port", "db_username", "db_password" }.Select(k => ConfigReader.ConfigReader.DecryptText(value(k))));
        }

        [Fact]
        public void Contact_SendsTheToolAndDebugLogsAndReportsIt()
        {
            AddSite(NewConfiguration());
            Directory.CreateDirectory(strSite + "quatefen_manager/logs");
            // A log with an error line, expected back inside the zipped debug logs.
            File.WriteAllText(strSite + "quatefen_manager/logs/quatefen_manager.log", "ERROR the manager cannot start\n");
            using (TestSmtpServer smtpServer = new TestSmtpServer())
            {
                RunChecks(new QuatefenSite("acme"), (ui, checks) =>
                {
                    WaitForChecks(ui, checks);
                    // Contact on the website response row sends the mails, then shows a message
                    // box; its caption stays Contact.
                    ui.Click(checks, "buttonFixResponseCodes");
                    Assert.Equal("An email with the logs have been successfully sent to Quatefen Support Team who will assist in resolving this issue as soon as possible.", ui.AnswerMessageBox(DialogResult.OK));
                    Assert.Equal("Contact", ui.Text(checks, "buttonFixResponseCodes"));
                });
                List<string> listMails = smtpServer.Messages();
                // Two mails are sent, and each carries the same line naming the site and the
                // button.
                Assert.Equal(2, listMails.Count);
                Assert.All(listMails, m => Assert.Contains("Contact button clicked after performing checks on site with name 'acme.example.com' for the check - 'buttonFixResponseCodes'.", m));
                string strDebugMail = listMails.Single(m => m.Contains("Debug logs of site 'acme'"));
                // The attachment's base64 follows the "filename=logs.zip" marker and runs up to
                // the next MIME boundary, which starts with "--".
                string strZip = strDebugMail.Substring(strDebugMail.IndexOf("filename=logs.zip") + "filename=logs.zip".Length).Trim();
                // The entry path leaves out the logs folder: the file written under
                // quatefen_manager/logs sits at acme/quatefen_manager/ in the zip.
                using (ZipArchive archive = new ZipArchive(new MemoryStream(Convert.FromBase64String(strZip.Substring(0, strZip.IndexOf("--")).Trim()))))
                using (StreamReader reader = new StreamReader(archive.GetEntry("acme/quatefen_manager/quatefen_manager.log").Open()))
                {
                    Assert.Equal("ERROR the manager cannot start\n", reader.ReadToEnd());
                }
            }
        }
    }
}
