/*
 * Drives the last add-site wizard form on a prepared machine and checks what it leaves behind: IIS
 * sites and pools, site folders, Web.config and appliance settings, hosts entries, folder grants
 * and the machine certificate store. Each test builds the same configuration through
 * NewConfiguration and runs FormAddNewSite_Process through Ui.RunForm. It scripts the form inside
 * the callback, then reads files such as applicationHost.config, the hosts file and the grants
 * file directly. The constructor resets the hosts file to a single localhost line, which both the
 * success and the rollback assertions use as their baseline. Every certificate a configuration
 * gets is recorded in listCertificates so Dispose can take it out of the shared LocalMachine
 * store.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using KSecure;
using RenneNo.Core.Common;
using RenneNo.Core.Models;
using RenneNo.Winforms.Views;
using Xunit;

namespace RenneNo.Tests
{
    /// <summary>
    /// Step 4 of the add-site wizard: the site is created on the appliance, or undone when a step fails.
    /// </summary>
    public class AddSiteTests : TestBase
    {
        /// <summary>
        /// The six host prefixes in the order the wizard takes its endpoints. The success test
        /// pairs index i here with the same index of the application folders and of the site's
        /// ApplicationDetails, so the order must stay the same.
        /// </summary>
        private static readonly string[] arrHosts = { "acmemanager", "acmegwa", "acmegwphybrid", "acmehybridtools", "acmeworkspace", "acmeadauth" };
        private const string strHostsFile = "C:/Windows/System32/drivers/etc/hosts";
        private const string strDssConfig = "C:/Program Files (x86)/Quatefen Limited/QuatefenDigitalSignServiceHybrid/QuatefenDigitalSignService.exe.config";
        /// <summary>
        /// Filled by NewConfiguration and cleared from the machine store in Dispose, including a
        /// certificate a test adds to the store itself.
        /// </summary>
        private readonly List<X509Certificate2> listCertificates = new List<X509Certificate2>();

        public AddSiteTests()
        {
            // Enabling the web server role before each test gives the wizard an IIS configuration
            // to write into; a null result from the process helper fails the test here.
            Assert.NotNull(LorraRixUtil.fnRunProcess("dism.exe", "/Online /Enable-Feature /FeatureName:IIS-WebServerRole /All", @".\"));
            Directory.CreateDirectory(Path.GetDirectoryName(strHostsFile));
            // The hosts file starts with only this line, which is exactly what the rollback and
            // removal assertions expect to find again.
            File.WriteAllText(strHostsFile, "127.0.0.1 localhost\n");
        }

        /// <summary>
        /// What steps 1–3 hand over: site acme on example.com:443, all six endpoints, a certificate
        /// made with openssl and SMTP settings.
        /// </summary>
        private NewSiteConfiguration NewConfiguration()
        {
            NewSiteConfiguration cfg = new NewSiteConfiguration();
            cfg.fnSetSiteName("acme", 443);
            cfg.fnSetDomainName("example.com");
            cfg.strEndpointOption = "copy";
            // Each prefix becomes a host and port pair, e.g. "acmemanager" gives
            // "acmemanager.example.com:443"; the six go to fnSetEndpointNames in arrHosts order.
            string[] arrNames = arrHosts.Select(h => h + ".example.com:443").ToArray();
            cfg.fnSetEndpointNames(arrNames[0], arrNames[1], arrNames[2], arrNames[3], arrNames[4], arrNames[5]);
            // "secret" is both the export password of the generated PFX and the password handed
            // over with it, so the two must stay equal.
            cfg.fnSetCertificate(MakePfx("acme.example.com", "secret"), "secret");
            // Recording the certificate here is what makes Dispose remove it later, whether or not
            // the wizard imported it.
            listCertificates.Add(cfg.certificate);
            // These SMTP values reappear verbatim in the appliance config checked by the success
            // test, so changing one means changing the expected array there.
            cfg.fnSetEmailServerType_SMTP("127.0.0.1", 2505, "mailer", true, "acme@example.com", "Acme", "smtp-secret");
            return cfg;
        }

        private static bool InMachineStore(X509Certificate2 certificate)
        {
            using (X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine))
            {
                store.Open(OpenFlags.ReadOnly);
                // Passing false for validOnly means a self-made certificate that does not chain to
                // a trusted root still counts as present.
                return store.Certificates.Find(X509FindType.FindByThumbprint, certificate.Thumbprint, false).Count > 0;
            }
        }

        private static XDocument Xml(string strFile)
        {
            // The stream is closed once the document is loaded, so the tool can rewrite the file
            // between two reads.
            using (FileStream stream = File.OpenRead(strFile))
            {
                return XDocument.Load(stream);
            }
        }

        private static XElement IisSection(string strName)
        {
            // Reads applicationHost.config afresh on each call, so every assertion sees the
            // current IIS state; IisSection("sites") gives the system.applicationHost/sites
            // element.
            return Xml("C:/Windows/System32/inetsrv/config/applicationHost.config").Root.Element("system.applicationHost").Element(strName);
        }

        private static string AppSetting(string strApplication, string strKey)
        {
            // Single throws when the key is missing or appears twice in the Web.config, which
            // turns either case into a test failure.
            return Xml("C:/inetpub/VirtualHosts/acme/" + strApplication + "/Web.config").Descendants("add").Single(a => (string)a.Attribute("key") == strKey).Attribute("value").Value;
        }

        private static string Grants()
        {
            // Returns an empty string when no grants file exists, so DoesNotContain checks pass on
            // a clean machine; entries are tab-separated path, principal and rights, as the
            // success test's expected strings show.
            return File.Exists("C:/Windows/System32/config/icacls.acl") ? File.ReadAllText("C:/Windows/System32/config/icacls.acl") : string.Empty;
        }

        /// <summary>
        /// The machine's certificate store is shared by all runs: the tests' certificates leave it.
        /// </summary>
        public override void Dispose()
        {
            using (X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine))
            {
                store.Open(OpenFlags.ReadWrite);
                // Each recorded certificate is removed; base.Dispose runs only after the store is
                // closed.
                listCertificates.ForEach(store.Remove);
            }
            base.Dispose();
        }

        [Fact]
        public void CreateSite_AddsEndpointsFoldersHostsAndConfigsThenRunChecksOpens()
        {
            NewSiteConfiguration cfg = NewConfiguration();
            // Captured inside the UI script and asserted after RunForm returns.
            string strChecksTitle = null;
            Ui.RunForm(() => new FormAddNewSite_Process(cfg), ui =>
            {
                Form form = ui.WaitForForm("FormAddNewSite_Process");
                // The retry button is enabled only when the process has ended, whether it
                // succeeded or failed; the label and caption checks then tell which.
                ui.WaitUntil(() => ui.Enabled(form, "buttonRetry"), "the process to end");
                Assert.Equal("Successfully added new site.", ui.Text(form, "labelProgressStatus"));
                Assert.Contains("Your public IP address is '127.0.0.1'.", ui.Text(form, "labelInformation"));
                Assert.Equal("Close", ui.Text(form, "buttonRetry"));

                ui.Click(form, "buttonChecks");
                Form checks = ui.WaitForForm("FormSiteChecks");
                strChecksTitle = ui.Text(checks, "labelTitle");
                // The checks repair what they find missing: they end here, not in the next test's folders.
                ui.WaitForWorkers(checks);
                ui.Click(checks, "buttonClose");
                // Each form must be gone before the next step, so a late close does not leak into
                // the following assertions.
                ui.WaitUntil(() => !Ui.OpenForms().Contains(checks), "the checks to close");
                ui.Click(form, "buttonRetry");
                ui.WaitUntil(() => !Ui.OpenForms().Contains(form), "the wizard to close");
            });
            Assert.Equal("Checks for 'acme'", strChecksTitle);

            string[] arrApplications = { "quatefen_manager", "quatefen_gwa", "quatefen_gwp_hybrid", "quatefen_hybridtools", "quatefen_workspace", "quatefen_adauth" };
            string strHash = cfg.certificate.Thumbprint;
            // Loads the site back from the appliance by name, so the details compared below come
            // from what the wizard wrote, not from cfg.
            QuatefenSite site = new QuatefenSite("acme");
            ApplicationDetails[] arrDetails = { site.siteManager, site.siteGWA, site.siteGWPHybrid, site.siteHybridTools, site.siteWorkspace, site.siteAdAuth };
            Assert.Equal("example.com", site.strDomainName);
            for (int i = 0; i < arrHosts.Length; i++)
            {
                string strHost = arrHosts[i] + ".example.com", strFolder = "C:/inetpub/VirtualHosts/acme/" + arrApplications[i];
                XElement iisSite = IisSection("sites").Elements("site").Single(s => (string)s.Attribute("name") == strHost);
                XElement binding = iisSite.Element("bindings").Element("binding");
                // For i = 0 this expects protocol "https", bindingInformation
                // "*:443:acmemanager.example.com", the certificate's thumbprint as the hash and
                // sslFlags "1".
                Assert.Equal(new[] { "https", "*:443:" + strHost, strHash, "1" }, new[] { "protocol", "bindingInformation", "certificateHash", "sslFlags" }.Select(a => (string)binding.Attribute(a)));
                Assert.Equal(strHost, (string)iisSite.Element("application").Attribute("applicationPool"));
                Assert.NotNull(IisSection("applicationPools").Elements("add").SingleOrDefault(p => (string)p.Attribute("name") == strHost));
                // The expected version is read from the version.txt the release put in the folder,
                // so the test holds whichever release the vendor server serves.
                Assert.Equal(new object[] { strHost, 443, strFolder, File.ReadAllText(strFolder + "/version.txt").Trim(), strHost, true },
                    new object[] { arrDetails[i].strSiteName, arrDetails[i].iPort, arrDetails[i].strPhysicalPath, arrDetails[i].strVersion, arrDetails[i].strAppPoolName, arrDetails[i].certificate.bHasCertificate });
                // Every application's Web.config gets the same set of URLs, and only the GWP
                // Hybrid one carries the service path.
                Assert.Equal(new[] { "https://acmemanager.example.com:443", "https://acmegwa.example.com:443", "https://acmegwphybrid.example.com:443/GWPService.asmx", "https://acmeworkspace.example.com:443", "acme" },
                    new[] { "manager_url", "gwa_url", "gwp_hybrid_url", "workspace_url", "site_name" }.Select(k => AppSetting(arrApplications[i], k)));
                // Path.GetFullPath gives the folder in the form the grants file holds. Both the
                // application folder and the site's appliance folder must be granted to that
                // application's pool identity.
                Assert.Contains(Path.GetFullPath(strFolder) + "\tIIS AppPool\\" + strHost + "\t(OI)(CI)(M)", Grants());
                Assert.Contains(Path.GetFullPath("C:/appliancefolder/acme") + "\tIIS AppPool\\" + strHost + "\t(OI)(CI)(M)", Grants());
            }
            Assert.True(InMachineStore(cfg.certificate));
            // The manager's expiry date must equal the certificate's NotAfter.
            Assert.Equal(cfg.certificate.NotAfter, site.siteManager.certificate.certificateExpiryDate);
            // No database was configured, so the four database keys exist with empty values.
            Assert.Equal(new[] { "", "", "", "" }, new[] { "db_server", "db_port", "db_username", "db_password" }.Select(k => AppSetting("quatefen_manager", k)));
            // The site's block follows the localhost line between begin and end markers, with one
            // loopback line per host in arrHosts order.
            Assert.Equal("127.0.0.1 localhost\n# Quatefen acme begin\n" + string.Concat(arrHosts.Select(h => "127.0.0.1 " + h + ".example.com\n")) + "# Quatefen acme end\n", File.ReadAllText(strHostsFile));

            XElement general = Xml("C:/appliancefolder/acme/appliance/QuatefenConfig.xml").Root.Element("general");
            string strPassword;
            // The SMTP password is stored encrypted; it is decrypted with the key constant and
            // appended as the eighth value compared below.
            Assert.True(SymmIOS.Decrypt(general.Element("smtp_secured_password").Value, Constants.IOSEXCHANGE, out strPassword));
            // The first seven values come from these elements of the general section in this
            // order; the SMTP server type set in NewConfiguration is stored as "1".
            Assert.Equal(new[] { "1", "127.0.0.1", "2505", "mailer", "true", "acme@example.com", "Acme", "smtp-secret" },
                new[] { "emailservertype", "smtpserver", "smtpport", "smtploginid", "smtpissecured", "smtp_mail_from", "smtp_mail_from_displayName" }.Select(t => general.Element(t).Value).Concat(new[] { strPassword }));
            Assert.True(File.Exists("C:/appliancefolder/acme/appliance/templates/welcome_email.html"));
        }

        [Fact]
        public void FailedStep_RollsEverythingBackAndRetryAddsTheSite()
        {
            // The service config is copied from the packaged one and its Sites list set to "beta".
            // The rollback check can then compare exact text, and the final check can see acme
            // appended after an existing entry.
            Directory.CreateDirectory(Path.GetDirectoryName(strDssConfig));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "packages/services/GDSS/QuatefenDigitalSignService.exe.config"), strDssConfig);
            File.WriteAllText(strDssConfig, File.ReadAllText(strDssConfig).Replace("key=\"Sites\" value=\"\"", "key=\"Sites\" value=\"beta\""));
            // Snapshot taken before the wizard runs; the rollback must restore the file byte for
            // byte.
            string strDssBefore = File.ReadAllText(strDssConfig);

            // A release whose GWP Hybrid lacks its Web.config: the Web.config step, the last one, fails.
            string strPackages = Path.Combine(strRunFolder, "packages");
            // Copies the whole package tree, keeping each file's path relative to the packages
            // folder, e.g. BaseDirectory/packages/releases/acme/x lands at
            // strRunFolder/packages/releases/acme/x.
            foreach (string strFile in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "packages"), "*", SearchOption.AllDirectories))
            {
                string strCopy = strPackages + strFile.Substring(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "packages").Length);
                Directory.CreateDirectory(Path.GetDirectoryName(strCopy));
                File.Copy(strFile, strCopy);
            }
            File.Delete(Path.Combine(strPackages, "releases/acme/quatefen_gwp_hybrid/Web.config"));
            // The running vendor server is replaced by one serving the altered copy, so the wizard
            // downloads the release without the GWP Hybrid Web.config.
            StopVendorServer();
            vendorServer = new VendorServer.Server(iVendorPort, strPackages, Path.Combine(strRunFolder, "vendor-data"));
            vendorServer.Start();

            NewSiteConfiguration cfg = NewConfiguration();
            Ui.RunForm(() => new FormAddNewSite_Process(cfg), ui =>
            {
                Form form = ui.WaitForForm("FormAddNewSite_Process");
                ui.WaitUntil(() => ui.Enabled(form, "buttonRetry"), "the process to end");
                Assert.StartsWith("ERROR - Unable to add values to the Web.config files.", ui.Text(form, "labelProgressStatus"));
                Assert.Equal("Retry", ui.Text(form, "buttonRetry"));

                // The XElement turns into text when concatenated, so one check covers both the
                // sites and the application pools.
                Assert.DoesNotContain("example.com", IisSection("sites").ToString() + IisSection("applicationPools"));
                Assert.Equal("127.0.0.1 localhost\n", File.ReadAllText(strHostsFile));
                Assert.Equal(strDssBefore, File.ReadAllText(strDssConfig));
                Assert.DoesNotContain("acme", Grants());
                // new bool[3] is three false values: the site's virtual hosts, appliance and
                // downloads folders must all be gone.
                Assert.Equal(new bool[3], new[] { "C:/inetpub/VirtualHosts/acme", "C:/appliancefolder/acme", "C:/ProgramData/QuatefenApplianceManagementTool/downloads/acme" }.Select(Directory.Exists));
                Assert.False(InMachineStore(cfg.certificate));

                // The retry runs against a freshly started vendor server and this time must
                // complete.
                StopVendorServer();
                StartVendorServer();
                ui.Click(form, "buttonRetry");
                ui.WaitUntil(() => ui.Enabled(form, "buttonRetry"), "the process to end again");
                Assert.Equal("Successfully added new site.", ui.Text(form, "labelProgressStatus"));
            });
            // After the retry the site name is appended to the existing list, giving "beta,acme".
            Assert.Contains("value=\"beta,acme\"", File.ReadAllText(strDssConfig));
            // Exactly six sites under the domain show that the failed attempt left no duplicate
            // behind.
            Assert.Equal(6, IisSection("sites").Elements("site").Count(e => ((string)e.Attribute("name")).EndsWith(".example.com")));
        }

        [Fact]
        public void Closing_IsRefusedWhileTheProcessRunsAndAllowedAfter()
        {
            // A vendor server that takes the request and does not answer holds the release check.
            StopVendorServer();
            // Takes the vendor port on loopback, so the wizard's requests reach this listener.
            TcpListener listener = new TcpListener(IPAddress.Loopback, iVendorPort);
            listener.Start();
            List<TcpClient> listClients = new List<TcpClient>();
            // Accepted clients are kept open so the requests stay pending. Stopping the listener
            // makes AcceptTcpClient throw a SocketException that ends the loop, and as a
            // background thread it never holds the test process open.
            new Thread(() => { try { while (true) { TcpClient client = listener.AcceptTcpClient(); lock (listClients) { listClients.Add(client); } } } catch (SocketException) { } }) { IsBackground = true }.Start();

            // A certificate chosen from the machine's store in step 2 stays there after the rollback.
            NewSiteConfiguration cfg = NewConfiguration();
            // Adding the certificate to the store and then setting it without a password gives the
            // wizard a certificate that was already there before it ran.
            using (X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine))
            {
                store.Open(OpenFlags.ReadWrite);
                store.Add(cfg.certificate);
            }
            cfg.fnSetCertificate(cfg.certificate);

            Ui.RunForm(() => new FormAddNewSite_Process(cfg), ui =>
            {
                Form form = ui.WaitForForm("FormAddNewSite_Process");
                ui.WaitUntil(() => ui.Text(form, "labelProgressStatus").StartsWith("Checking if binaries are available"), "the release check");
                // Closing mid-process must be refused; the half-second wait gives the close
                // request time to be handled before visibility is checked.
                ui.Do(form, form.Close);
                Thread.Sleep(500);
                Assert.True(ui.Get(form, () => form.Visible));

                // Stopping the listener and closing every held client ends the pending request, so
                // the release check fails and the process finishes with an error.
                listener.Stop();
                lock (listClients)
                {
                    listClients.ForEach(c => c.Close());
                }
                ui.WaitUntil(() => ui.Enabled(form, "buttonRetry"), "the process to end");
                Assert.StartsWith("ERROR - No release for the site name 'acme'", ui.Text(form, "labelProgressStatus"));
                // The failure came before any site folder was made, and the store certificate
                // survived the rollback.
                Assert.False(Directory.Exists("C:/inetpub/VirtualHosts/acme"));
                Assert.True(InMachineStore(cfg.certificate));
                // Once the process has ended, the same close is accepted.
                ui.Do(form, form.Close);
                ui.WaitUntil(() => !Ui.OpenForms().Contains(form), "the wizard to close");
            });
        }
    }
}
