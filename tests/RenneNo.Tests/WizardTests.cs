using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using KSecure;
using Microsoft.Web.Administration;
using RenneNo.Core.Appliance;
using RenneNo.Core.Common;
using RenneNo.Core.Models;
using RenneNo.Core.Sites;
using RenneNo.Winforms.Util;
using RenneNo.Winforms.Views;
using Xunit;

namespace RenneNo.Tests
{
    /// <summary>
    /// Steps 1 to 3 of the add-site wizard: names, certificate and e-mail, confirm.
    /// </summary>
    public class WizardTests : TestBase
    {
        /// <summary>
        /// One settings instance shared by every test. Its paths, ports and URLs are the ones the
        /// forms read, so the test writes files and starts servers where the program looks for
        /// them.
        /// </summary>
        private static readonly ApplicationConfiguration settings = ApplicationConfiguration.GetInstance();
        /// <summary>
        /// Filled by AddToMachineStore for this test instance only. Dispose empties the machine
        /// store of each entry, whichever store it went to.
        /// </summary>
        private readonly List<X509Certificate2> listStoreCertificates = new List<X509Certificate2>();

        /// <summary>
        /// Drives the whole wizard from the sites homepage down to the site showing up in the
        /// homepage's tree.
        /// </summary>
        [Fact]
        public void AllSteps_FromTheHomepagesPlus_Step1ShowsTheRowsOfTheRelease_BackKeepsTheValues_Step4AddsTheSiteToTheTree()
        {
            // The name checks and the process step work against IIS, so the role is enabled before
            // any form opens.
            InstallIIS();
            // File.WriteAllText does not create folders, so the hosts file's folder is made first.
            Directory.CreateDirectory(Path.GetDirectoryName(settings.strHostsFilePath));
            File.WriteAllText(settings.strHostsFilePath, "127.0.0.1 localhost\n");
            // The homepage is the main form, and step 1 opens over it. Ending the script ends the
            // loop.
            Ui.RunForm(() => new FormSitesHomepage(string.Empty), ui =>
            {
                Form homepage = ui.WaitForForm("FormSitesHomepage");
                ui.Click(homepage, "pictureHoverAddSite");
                Form step1 = ui.WaitForForm("FormAddNewSite_SiteConfigure");
                // With the name basic, neither the Workspace box nor the AD Auth box is shown.
                // With acme below, both are, so their visibility follows the named site's release.
                ui.Type(step1, "textBoxSiteName", "basic");
                Assert.False(Visible(ui, step1, "textBoxWorkspace") || Visible(ui, step1, "textBoxAdAuth"));

                ui.Type(step1, "textBoxSiteName", "acme");
                ui.Type(step1, "textBoxDomainName", "example.com");
                ui.Type(step1, "textBoxPortNumber", "8443");
                // Copy mode fills every endpoint from the site name, the domain and the port.
                ui.Click(step1, "radioButtonCopy");
                // Typing the site name again in copy mode keeps the port on every endpoint.
                ui.Type(step1, "textBoxSiteName", "acme");
                // Each endpoint is site name, word, domain and port, e.g. acme + gwa + example.com
                // + 8443 gives acmegwa.example.com:8443.
                Assert.Equal(new[] { "acmemanager.example.com:8443", "acmegwa.example.com:8443", "acmegwphybrid.example.com:8443", "acmehybridtools.example.com:8443", "acmeworkspace.example.com:8443", "acmeadauth.example.com:8443" },
                    new[] { "textBoxManager", "textBoxGWA", "textBoxGWPHybrid", "textBoxHybridTools", "textBoxWorkspace", "textBoxAdAuth" }.Select(n => ui.Text(step1, n)));
                Assert.True(Visible(ui, step1, "textBoxWorkspace") && Visible(ui, step1, "textBoxAdAuth"));
                ui.Click(step1, "buttonNext");

                Form step2 = ui.WaitForForm("FormAddNewSite_Certificate");
                // Back builds a new step 1 form rather than showing the old one again. NotSame
                // checks this, and the values come back from the shared configuration.
                ui.Click(step2, "buttonBack");
                Form again = ui.WaitForForm("FormAddNewSite_SiteConfigure");
                Assert.NotSame(step1, again);
                Assert.Equal(new[] { "acme", "example.com", "8443", "acmemanager.example.com:8443", "acmeworkspace.example.com:8443" },
                    new[] { "textBoxSiteName", "textBoxDomainName", "textBoxPortNumber", "textBoxManager", "textBoxWorkspace" }.Select(n => ui.Text(again, n)));
                // Checked is read through Get, so it runs on the UI thread.
                Assert.True(ui.Get(again, () => ((RadioButton)again.Controls.Find("radioButtonCopy", true)[0]).Checked));

                ui.Click(again, "buttonNext");
                // Step 2 is passed with no certificate and no e-mail server chosen, which the
                // wizard accepts.
                ui.Click(ui.WaitForForm("FormAddNewSite_Certificate"), "buttonNext");
                ui.Click(ui.WaitForForm("FormAddNewSite_Confirm"), "buttonNext");
                Form step4 = ui.WaitForForm("FormAddNewSite_Process");
                // buttonRetry is enabled only once the process has ended. Enabled also requires it
                // to be visible.
                ui.WaitUntil(() => ui.Enabled(step4, "buttonRetry"), "the process to end");
                Assert.Equal("Successfully added new site.", ui.Text(step4, "labelProgressStatus"));
                // After success the same button ends the wizard, and the homepage's tree must then
                // gain acme under its first root node.
                ui.Click(step4, "buttonRetry");
                TreeView tree = (TreeView)ui.Find(homepage, "treeViewMain");
                ui.WaitUntil(() => ui.Get(homepage, () => tree.Nodes.Count > 0 && tree.Nodes[0].Nodes.Cast<TreeNode>().Any(n => n.Text == "acme")), "the new site in the tree");
            });
        }

        [Fact]
        public void Step1_ATakenNameANameWithoutReleaseAndAnEndpointWithoutThePortStayOnStep1()
        {
            InstallIIS();
            // A folder of that name under the virtual hosts folder is enough to make the name
            // taken.
            Directory.CreateDirectory(Path.Combine(settings.strVirtualHostsFolder, "acme"));
            Ui.RunForm(() => new FormAddNewSite_SiteConfigure(), ui =>
            {
                Form step1 = ui.WaitForForm("FormAddNewSite_SiteConfigure");
                ui.Type(step1, "textBoxSiteName", "acme");
                // The taken name is reported as soon as the box loses focus, before Next is
                // pressed.
                Assert.StartsWith("The sitename 'acme'is taken.", ui.AnswerMessageBox(DialogResult.OK));
                ui.Type(step1, "textBoxDomainName", "example.com");
                ui.Type(step1, "textBoxPortNumber", "8443");
                ui.Click(step1, "radioButtonIndividual");
                // SetText sets only the text, without the enter, key-up and leave events that Type
                // raises. The endpoint therefore keeps its value without the port.
                ui.SetText(step1, "textBoxGWA", "acmegwa.example.com");
                ui.Click(step1, "buttonNext");
                // Next collects every error into one numbered message box instead of stopping at
                // the first.
                string strErrors = ui.AnswerMessageBox(DialogResult.OK);
                Assert.Contains("1)   The site name 'acme' is already in use by Quatefen Product(s).", strErrors);
                Assert.Contains("The endpoint name 'acmegwa.example.com' doesn't have the port number 8443 in it.", strErrors);
                // acme has releases, so its only errors are the taken name and the endpoint.
                Assert.DoesNotContain("Releases for", strErrors);

                // zeta is free and the endpoint now has its port, so only the missing release is
                // left.
                ui.Type(step1, "textBoxSiteName", "zeta");
                ui.SetText(step1, "textBoxGWA", "acmegwa.example.com:8443");
                ui.Click(step1, "buttonNext");
                strErrors = ui.AnswerMessageBox(DialogResult.OK);
                // Items are numbered as "1)" followed by three spaces, after a heading line.
                Assert.StartsWith("Following errors found:" + Environment.NewLine + "1)   Releases for 'zeta' are not available.", strErrors);
                Assert.DoesNotContain("2)", strErrors);
                // A refused Next leaves step 1 open and never creates step 2.
                Assert.True(ui.Get(step1, () => step1.Visible));
                Assert.DoesNotContain(Ui.OpenForms(), f => f is FormAddNewSite_Certificate);
            });
        }

        [Fact]
        public void SiteNameTaken_ByItsFoldersOrAnIISSiteOfItsOwn_NotWithoutIIS()
        {
            // Before IIS is installed, a name can be taken only by its folders.
            ExistingSitesManager existingSitesManager = new ExistingSitesManager();
            Assert.False(existingSitesManager.isSiteNameTaken("acme"));
            // A folder under the appliance folder alone makes beta taken.
            Directory.CreateDirectory(Path.Combine(settings.strApplianceFolder, "beta"));
            Assert.True(existingSitesManager.isSiteNameTaken("beta"));

            InstallIIS();
            using (ServerManager serverManager = new ServerManager())
            {
                // An IIS site whose physical path lies in acme's virtual host folder makes acme
                // taken, though the IIS site's own name differs.
                serverManager.Sites.Add("acmemanager.example.com", "https", "*:8443:acmemanager.example.com", Path.Combine(settings.strVirtualHostsFolder, "acme", SiteVersions.strManager));
                // An IIS site named exactly gamma makes gamma taken wherever its files are.
                serverManager.Sites.Add("gamma", "https", "*:8443:gamma.example.com", Path.Combine(strRunFolder, "elsewhere"));
                serverManager.CommitChanges();
            }
            Assert.True(existingSitesManager.isSiteNameTaken("acme"));
            Assert.True(existingSitesManager.isSiteNameTaken("gamma"));
            // acm is a prefix of acme and of its IIS site, yet is not taken, so matching is not by
            // prefix.
            Assert.False(existingSitesManager.isSiteNameTaken("acm"));
            // ToolLog flushes NLog first, so errors logged by the checks above are already in the
            // file.
            Assert.DoesNotContain("ERROR", ToolLog());
        }

        [Fact]
        public void Step2_ACertificateFileOpensWithItsPasswordAndMovesOn_AWrongPasswordIsRefused()
        {
            // The .pfx lands in the run folder, the current folder set by TestBase.
            string strPfx = MakePfx("acme.example.com", "Cert#Pass1");
            NewSiteConfiguration newSiteConfiguration = Step1Done("acme");
            Ui.RunForm(() => new FormAddNewSite_Certificate(newSiteConfiguration), ui =>
            {
                Form step2 = ui.WaitForForm("FormAddNewSite_Certificate");
                ui.Click(step2, "checkBoxCertificateFile");
                ui.SetText(step2, "textBoxCertificateFile", strPfx);
                ui.SetText(step2, "textBoxCertificatePassword", "Cert#Wrong");
                ui.Click(step2, "buttonNext");
                // A wrong password is reported and step 2 stays open. Only the right password
                // moves on to step 3.
                Assert.StartsWith(string.Format("The certificate file '{0}' could not be opened with the password given.", strPfx), ui.AnswerMessageBox(DialogResult.OK));
                Assert.True(ui.Get(step2, () => step2.Visible));

                ui.SetText(step2, "textBoxCertificatePassword", "Cert#Pass1");
                ui.Click(step2, "buttonNext");
                ui.WaitForForm("FormAddNewSite_Confirm");
            });
            // These checks run after the loop has ended, on what step 2 stored in the shared
            // configuration.
            Assert.Equal(new X509Certificate2(strPfx, "Cert#Pass1").Thumbprint, newSiteConfiguration.certificate.Thumbprint);
            Assert.Equal(strPfx, newSiteConfiguration.fnGetCertificateFile());
            Assert.Equal("Cert#Pass1", newSiteConfiguration.fnGetCertificatePassword());
            // -1 is the e-mail server type when no e-mail server was chosen. The SMTP test expects
            // 1 and the Exchange test 0.
            Assert.Equal(-1, newSiteConfiguration.iEmailServerType);
        }

        [Fact]
        public void Step2_TheMachineStoreOffersItsCertificatesWithAKeyAndTheOneOfTheDomainIsChosen()
        {
            // A fresh domain for each run, so no certificate left in the machine store by another
            // run matches it.
            string strDomain = Guid.NewGuid().ToString("N").Substring(0, 8) + ".example.org";
            // The WebHosting certificate has a key and is offered. The keyless one in My is not,
            // though it matches the domain.
            X509Certificate2 other = AddToMachineStore("WebHosting", "other.example.net", "Pass1", true);
            X509Certificate2 matching = AddToMachineStore("My", "acme." + strDomain, "Pass2", true);
            X509Certificate2 keyless = AddToMachineStore("My", "keyless." + strDomain, "Pass3", false);
            List<string> listOffered = IISManager.GetInstance().fnGetCertificatesInstalledInIIS(true, true).Select(c => c.Thumbprint).ToList();
            Assert.Contains(other.Thumbprint, listOffered);
            Assert.DoesNotContain(keyless.Thumbprint, listOffered);

            NewSiteConfiguration newSiteConfiguration = Step1Done("acme", strDomain);
            Ui.RunForm(() => new FormAddNewSite_Certificate(newSiteConfiguration), ui =>
            {
                Form step2 = ui.WaitForForm("FormAddNewSite_Certificate");
                ui.Click(step2, "checkBoxCertificateStore");
                // Choosing the store picks a certificate without any click on the list. Next is
                // enabled once one is chosen.
                ui.WaitUntil(() => ui.Enabled(step2, "buttonNext"), "a certificate to be chosen");
                ui.Click(step2, "buttonNext");
                ui.WaitForForm("FormAddNewSite_Confirm");
            });
            // The certificate chosen is the one whose name is in the site's domain, and no file is
            // kept for it.
            Assert.Equal(matching.Thumbprint, newSiteConfiguration.certificate.Thumbprint);
            Assert.Equal(string.Empty, newSiteConfiguration.fnGetCertificateFile());
        }

        [Fact]
        public void Step2_SmtpSendsATestMessageTheServerReceives_WrongValuesAreRefused()
        {
            NewSiteConfiguration newSiteConfiguration = Step1Done("acme");
            // The SMTP server is disposed only after the loop ends and its message has been read.
            using (TestSmtpServer smtpServer = new TestSmtpServer())
            {
                Ui.RunForm(() => new FormAddNewSite_Certificate(newSiteConfiguration), ui =>
                {
                    Form step2 = ui.WaitForForm("FormAddNewSite_Certificate");
                    ui.Click(step2, "checkBoxEmailServer");
                    ui.Click(step2, "radioButtonSMTP");
                    ui.SetText(step2, "textBoxSMTPServer", settings.strSmtpServer);
                    // A port that is not a number is refused with the same message as a wrong
                    // port.
                    ui.SetText(step2, "textBoxSMTPPort", "smtp");
                    ui.SetText(step2, "textBoxSMTPLoginID", "mailer");
                    ui.SetText(step2, "textBoxSMTPPassword", "Smtp#Pass1");
                    ui.SetText(step2, "textBoxSMTPMailFrom", "wizard@example.com");
                    ui.SetText(step2, "textBoxSMTPMailDisplayName", "Wizard Test");
                    ui.Click(step2, "buttonNext");
                    Assert.Equal("You have entered invalid SMTP values. Please recheck.", ui.AnswerMessageBox(DialogResult.OK));

                    ui.SetText(step2, "textBoxSMTPPort", "1");
                    ui.Click(step2, "buttonNext");
                    Assert.Equal("You have entered invalid SMTP values. Please recheck.", ui.AnswerMessageBox(DialogResult.OK));

                    // The port the settings give, together with the server named at the top,
                    // reaches the test server.
                    ui.SetText(step2, "textBoxSMTPPort", settings.iSmtpPort.ToString());
                    ui.Click(step2, "buttonNext");
                    ui.WaitForForm("FormAddNewSite_Confirm");
                });
                // WaitForMessage runs after the loop, since the form sends its test message during
                // the Next click.
                string strMessage = smtpServer.WaitForMessage();
                Assert.Contains("To: \"Wizard Test\" <wizard@example.com>", strMessage);
                Assert.Contains("Subject: Test e-mail from " + settings.strProductName, strMessage);
                // Only one message arrived, so neither refused attempt sent anything.
                Assert.Single(smtpServer.Messages());
            }
            Assert.Equal(1, newSiteConfiguration.iEmailServerType);
            Assert.Equal(settings.iSmtpPort, newSiteConfiguration.iSMTPPort);
            Assert.Equal("wizard@example.com", newSiteConfiguration.strSMTPMailFrom);
            // The SMTP password is kept encrypted. Decrypt reverses it with the same key constant
            // as the Exchange password.
            Assert.Equal("Smtp#Pass1", Decrypt(newSiteConfiguration.strSMTPSecuredPassword));
        }

        [Fact]
        public void Step2_ExchangePostsATestMessageTheServerStores_AWrongPasswordIsRefused()
        {
            string strEws = settings.strVendorServerUrl + "EWS/Exchange.asmx";
            NewSiteConfiguration newSiteConfiguration = Step1Done("acme");
            Ui.RunForm(() => new FormAddNewSite_Certificate(newSiteConfiguration), ui =>
            {
                Form step2 = ui.WaitForForm("FormAddNewSite_Certificate");
                ui.Click(step2, "checkBoxEmailServer");
                ui.Click(step2, "radioButtonExchange");
                ui.SetText(step2, "textBoxExchangeURL", strEws);
                ui.SetText(step2, "textBoxExchangeUser", "exchange.user@example.com");
                ui.SetText(step2, "textBoxExchangePassword", "Exchange#Wrong");
                ui.Click(step2, "buttonNext");
                Assert.Equal("You have entered invalid Exchange values. Please recheck.", ui.AnswerMessageBox(DialogResult.OK));

                ui.SetText(step2, "textBoxExchangePassword", "Exchange#2024");
                ui.Click(step2, "buttonNext");
                ui.WaitForForm("FormAddNewSite_Confirm");
            });
            string strMessage = File.ReadAllText(Directory.GetFiles(Path.Combine(strRunFolder, "vendor-data", "ews")).Single());
            Assert.Contains("<t:EmailAddress>exchange.user@example.com</t:EmailAddress>", strMessage);
            Assert.Contains("Test e-mail from " + settings.strProductName, strMessage);
            // 0 is the Exchange type, and the password is kept encrypted.
            Assert.Equal(0, newSiteConfiguration.iEmailServerType);
            Assert.Equal(strEws, newSiteConfiguration.strExchangeURL);
            Assert.Equal("Exchange#2024", Decrypt(newSiteConfiguration.strExchangeSecuredPassword));
        }

        [Fact]
        public void Step3_TheSummaryShowsTheValuesGiven_BackOpensStep2AndNextStep4()
        {
            string strPfx = MakePfx("acme.example.com", "Cert#Pass1");
            NewSiteConfiguration newSiteConfiguration = Step1Done("acme");
            // The certificate and SMTP values are set directly, as step 2 would leave them.
            newSiteConfiguration.fnSetCertificate(strPfx, "Cert#Pass1");
            newSiteConfiguration.fnSetEmailServerType_SMTP("smtp.example.com", 587, "mailer", true, "wizard@example.com", "Wizard Test", "Smtp#Pass1");
            // Step 3 runs as a dialog over a plain main form, so Back can open step 2 as the
            // wizard does.
            Ui.RunDialog(() => new FormAddNewSite_Confirm(newSiteConfiguration), ui =>
            {
                Form step3 = ui.WaitForForm("FormAddNewSite_Confirm");
                // The last SMTP values show how the configuration's fields are displayed, e.g.
                // secured true becomes Yes and port 587 becomes "587".
                Assert.Equal(new[] { "acme", "example.com", "acmemanager.example.com:8443", "acmegwa.example.com:8443", "acmegwphybrid.example.com:8443", "acmehybridtools.example.com:8443", "acmeworkspace.example.com:8443", "acmeadauth.example.com:8443", @"C:\appliancefolder\acme", @"C:\inetpub\VirtualHosts\acme", "SMTP", "smtp.example.com", "587", "Yes", "mailer", "wizard@example.com", "Wizard Test" },
                    new[] { "labelSiteNameValue", "labelDomainNameValue", "labelManagerValue", "labelGWAValue", "labelGWPHybridValue", "labelHybridToolsValue", "labelWorkspaceValue", "labelAdAuthValue", "labelSiteFolderApplianceValue", "labelSiteFolderIISValue", "labelEmailServerTypeValue", "labelSMTPServerValue", "labelSMTPPortValue", "labelSMTPSecuredValue", "labelSMTPLoginIDValue", "labelSMTPMailFromValue", "labelSMTPMailFromDisplayNameValue" }.Select(n => ui.Text(step3, n)));
                // The certificate line is built from the certificate's friendly name and its short
                // expiry date.
                Assert.Equal(string.Format("Valid certificate '{0}' with an expiration date of {1}.", newSiteConfiguration.certificate.FriendlyName, newSiteConfiguration.certificate.NotAfter.ToShortDateString()), ui.Text(step3, "labelCertificateValue"));

                ui.Click(step3, "buttonBack");
                Form step2 = ui.WaitForForm("FormAddNewSite_Certificate");
                Assert.Equal("wizard@example.com", ui.Text(step2, "textBoxSMTPMailFrom"));
                // Step 2 opened by Back is filled from the configuration, so the combo shows Yes
                // again.
                Assert.Equal("Yes", ui.Text(step2, "comboSMTPIsSecured"));
            });

            // A site without a release and without a certificate, so the process ends at once.
            newSiteConfiguration = Step1Done("zeta");
            Ui.RunDialog(() => new FormAddNewSite_Confirm(newSiteConfiguration), ui =>
            {
                Form step3 = ui.WaitForForm("FormAddNewSite_Confirm");
                // zeta's release has no Workspace, so its row reads Not Applicable.
                Assert.Equal("Not Applicable.", ui.Text(step3, "labelWorkspaceValue"));
                Assert.Equal("To be configured later.", ui.Text(step3, "labelCertificateValue"));
                ui.Click(step3, "buttonNext");
                // The process form is closed here, since ending the loop would not close it while
                // its worker runs.
                CloseProcessStep(ui, ui.WaitForForm("FormAddNewSite_Process"));
            });
        }

        /// <summary>
        /// The certificates are removed before base.Dispose stops the vendor server and waits for
        /// the thread pool.
        /// </summary>
        public override void Dispose()
        {
            foreach (X509Certificate2 certificate in listStoreCertificates)
            {
                RemoveFromMachineStore(certificate);
            }
            base.Dispose();
        }

        /// <summary>
        /// The configuration as step 1 leaves it for a site of the given name, with Workspace and AD
        /// Auth when its release has them.
        /// </summary>
        private static NewSiteConfiguration Step1Done(string strSiteName, string strDomain = "example.com")
        {
            // SiteVersions tells whether the named site's release has Workspace and AD Auth.
            SiteVersions siteVersions = new SiteVersions(strSiteName);
            NewSiteConfiguration newSiteConfiguration = new NewSiteConfiguration { strEndpointOption = "copy" };
            // For example, acme with the word hybridtools gives acmehybridtools.example.com:8443.
            Func<string, string> endpoint = strWord => string.Format("{0}{1}.{2}:8443", strSiteName, strWord, strDomain);
            newSiteConfiguration.fnSetSiteName(strSiteName, 8443);
            newSiteConfiguration.fnSetDomainName(strDomain);
            // Workspace and AD Auth start empty and are set below only when the release has them,
            // as step 1 does.
            newSiteConfiguration.fnSetEndpointNames(endpoint("manager"), endpoint("gwa"), endpoint("gwphybrid"), endpoint("hybridtools"), string.Empty, string.Empty);
            if (siteVersions.fnHasWorkspace())
            {
                newSiteConfiguration.fnSetWorkspaceEndpointName(endpoint("workspace"));
            }
            if (siteVersions.fnHasAdAuth())
            {
                newSiteConfiguration.fnSetAdAuthEndpointName(endpoint("adauth"));
            }
            return newSiteConfiguration;
        }

        private static void InstallIIS()
        {
            // The check is only that fnRunProcess gave a non-null result, not what the command
            // printed.
            Assert.NotNull(LorraRixUtil.fnRunProcess("dism.exe", "/Online /Enable-Feature /FeatureName:IIS-WebServerRole /All /Quiet /NoRestart", @".\"));
        }

        private static bool Visible(Ui ui, Form form, string strName)
        {
            // Find and the Visible read both go through the UI thread.
            Control control = ui.Find(form, strName);
            return ui.Get(form, () => control.Visible);
        }

        private static string Decrypt(string strSecured)
        {
            string strPlain;
            // The assertion fails the test when the stored text cannot be decrypted with this key.
            Assert.True(SymmIOS.Decrypt(strSecured, Constants.IOSEXCHANGE, out strPlain));
            return strPlain;
        }

        /// <summary>
        /// Step 4 belongs to the add-site process: once its worker has stopped, the form is let go
        /// and closed.
        /// </summary>
        private static void CloseProcessStep(Ui ui, Form process)
        {
            // The worker is read through reflection and waited for, so the form is not closed
            // while its work still runs.
            BackgroundWorker worker = (BackgroundWorker)typeof(FormAddNewSite_Process).GetField("bwAddSite", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(process);
            ui.WaitUntil(() => !worker.IsBusy, "the add-site worker to stop");
            // The flag and Close run in one call on the UI thread, so nothing else runs between
            // them.
            ui.Get(process, () =>
            {
                // With bCanExit set, the form lets itself be closed.
                typeof(FormAddNewSite_Process).GetField("bCanExit", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(process, true);
                process.Close();
                return true;
            });
        }

        /// <summary>
        /// Adds a new certificate of the given name to a store of the machine as importing its .pfx
        /// there does on Windows, with its private key or without. Mono's file-backed store keeps the
        /// certificate alone; the store finds a key in Mono's machine key container named after the
        /// certificate's hash. It silently fails to attach about one key in 80 (a parameter that
        /// starts with a zero byte becomes DER it cannot read), so such a certificate is made again.
        /// </summary>
        private X509Certificate2 AddToMachineStore(string strStore, string strCommonName, string strPassword, bool bWithKey)
        {
            // Exportable is needed for ExportParameters(true) below. MachineKeySet puts the key
            // with the machine's keys.
            X509Certificate2 certificate = new X509Certificate2(MakePfx(strCommonName, strPassword), strPassword, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.PersistKeySet | X509KeyStorageFlags.Exportable);
            X509Store store = new X509Store(strStore, StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadWrite);
            // A certificate rebuilt from RawData carries no private key, which gives the keyless
            // case.
            store.Add(bWithKey ? certificate : new X509Certificate2(certificate.RawData));
            store.Close();
            // Tracked before the key check, so Dispose cleans up even if a later step fails.
            listStoreCertificates.Add(certificate);
            // Only under Mono is the key copied by hand into the container the store reads.
            if (bWithKey && MonoKeyContainer(certificate) != null)
            {
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(MonoKeyContainer(certificate)))
                {
                    // The private key, with all its RSA parameters, is copied into the named
                    // container.
                    rsa.ImportParameters(((RSA)certificate.PrivateKey).ExportParameters(true));
                    rsa.PersistKeyInCsp = true;
                }
                // A fresh store handle reads back what the store itself finds, key included.
                X509Store storeRead = new X509Store(strStore, StoreLocation.LocalMachine);
                storeRead.Open(OpenFlags.ReadOnly);
                bool bKeyAttached = storeRead.Certificates.Find(X509FindType.FindByThumbprint, certificate.Thumbprint, false)[0].HasPrivateKey;
                storeRead.Close();
                if (!bKeyAttached)
                {
                    RemoveFromMachineStore(certificate);
                    listStoreCertificates.Remove(certificate);
                    // The failed certificate and its key are removed, then a new certificate with
                    // a new key is made under the same name.
                    return AddToMachineStore(strStore, strCommonName, strPassword, bWithKey);
                }
            }
            return certificate;
        }

        private static void RemoveFromMachineStore(X509Certificate2 certificate)
        {
            // Both stores the tests use are tried, so the caller need not say which store holds
            // the certificate.
            foreach (string strStore in new[] { "My", "WebHosting" })
            {
                X509Store store = new X509Store(strStore, StoreLocation.LocalMachine);
                store.Open(OpenFlags.ReadWrite);
                store.Remove(certificate);
                store.Close();
            }
            if (MonoKeyContainer(certificate) != null)
            {
                // With PersistKeyInCsp false, Clear deletes the container's key instead of keeping
                // it.
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(MonoKeyContainer(certificate)) { PersistKeyInCsp = false })
                {
                    rsa.Clear();
                }
            }
        }

        /// <summary>
        /// Under Mono, the machine key container where its certificate store looks for a certificate's
        /// private key: named with the hex of Mono.Security's hash of the certificate. Null elsewhere.
        /// </summary>
        private static CspParameters MonoKeyContainer(X509Certificate2 certificate)
        {
            // The Mono.Runtime type exists only under Mono.
            if (Type.GetType("Mono.Runtime") == null)
            {
                return null;
            }
            Type monoCertificate = Assembly.Load("Mono.Security, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756").GetType("Mono.Security.X509.X509Certificate");
            // Mono.Security's certificate class is built from the raw bytes, and its Hash property
            // gives the bytes that name the container.
            byte[] arrHash = (byte[])monoCertificate.GetProperty("Hash").GetValue(Activator.CreateInstance(monoCertificate, certificate.RawData));
            // BitConverter writes the bytes as pairs joined by hyphens, e.g. 0A-1B. Removing the
            // hyphens gives 0A1B, the container name.
            return new CspParameters { KeyContainerName = BitConverter.ToString(arrHash).Replace("-", string.Empty), Flags = CspProviderFlags.UseMachineKeyStore };
        }
    }
}
