/*
 * Drives the VC++ runtimes install on two screens and checks the result through the registry keys
 * RuntimesManager exposes. Each test first counts some of the five runtimes as installed. It then
 * runs a screen on the UI thread through Ui.RunForm while the test thread clicks and waits.
 * Afterwards it asserts on status texts, the one button's changing caption and which runtimes
 * count as installed. Runtime ids are 1-based and map to strRegistryPath_1 through
 * strRegistryPath_5 in that order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RenneNo.Core.Appliance;
using RenneNo.Core.Common;
using RenneNo.Core.Models;
using RenneNo.Winforms.Views;
using Xunit;

namespace RenneNo.Tests
{
    /// <summary>
    /// The VC++ runtimes: their download from the vendor's server and their quiet install, on the runtimes
    /// screen and on the appliance checks screen.
    /// </summary>
    public class RuntimesTests : TestBase
    {
        private static readonly RuntimesManager runtimesManager = RuntimesManager.GetInstance();
        /// <summary>
        /// Index 0 holds runtime 1's key, so this order must match the ids the tests pass to
        /// Installed.
        /// </summary>
        private static readonly string[] arrKeys = { runtimesManager.strRegistryPath_1, runtimesManager.strRegistryPath_2, runtimesManager.strRegistryPath_3, runtimesManager.strRegistryPath_4, runtimesManager.strRegistryPath_5 };

        private static bool Installed(int id)
        {
            // Runtime 2, for example, is looked up under arrKeys[1], that is strRegistryPath_2; an
            // id outside 1 to 5 throws.
            return runtimesManager.isGivenRuntimeInstalled(arrKeys[id - 1]);
        }

        /// <summary>Runs the runtimes screen's install; returns the status texts it showed and the form Next > opened.</summary>
        private static List<string> RunRuntimesScreen(Action<Ui, Form> after)
        {
            // The TextChanged handler fills this on the UI thread and the test thread reads it
            // after the form has run, hence the locks.
            List<string> statuses = new List<string>();
            Ui.RunForm(() =>
            {
                FormRuntimesInstallation form = new FormRuntimesInstallation();
                Control label = form.Controls.Find("labelProgressStatus", true)[0];
                // Subscribed before the form is returned and shown, so every status the install
                // sets is recorded, not only the last one a script could read.
                label.TextChanged += (s, e) => { lock (statuses) { statuses.Add(label.Text); } };
                return form;
            }, ui =>
            {
                Form form = ui.WaitForForm("FormRuntimesInstallation");
                // One button serves as Install, Try Again and Next >; it starts as Install.
                Assert.Equal("Install", ui.Text(form, "buttonInstallNext"));
                ui.Click(form, "buttonInstallNext");
                after(ui, form);
            });
            lock (statuses)
            {
                // A copy is returned, so the caller never shares the locked list.
                return statuses.ToList();
            }
        }

        [Fact]
        public void RuntimesScreen_DownloadsAndInstallsTheMissingRuntimesThenNextOpensTheMongoDBStep()
        {
            // Runtimes 1, 3 and 5 count as installed, so the screen has to download and install 2
            // and 4.
            ApplianceTests.InstallRuntimes(1, 3, 5);
            List<string> statuses = RunRuntimesScreen((ui, form) =>
            {
                // The button stays disabled while the install runs; its enabling marks the end.
                ui.WaitUntil(() => ui.Enabled(form, "buttonInstallNext"), "the install to end");
                Assert.Equal("Next >", ui.Text(form, "buttonInstallNext"));
                Assert.Equal("Runtimes successfully installed.", ui.Text(form, "labelProgressStatus"));
                ui.Click(form, "buttonInstallNext");
                ui.WaitForForm("FormMongoInstallation");
            });
            // Progress texts are matched by pattern because the kB figures depend on the download.
            Assert.Contains(statuses, s => Regex.IsMatch(s, @"^Downloading 'VC\+\+ 2010 x86' - \d+ / \d+ kB downloaded"));
            Assert.Contains(statuses, s => Regex.IsMatch(s, @"^Downloading 'VC\+\+ 2015-2019 x64' - \d+ / \d+ kB downloaded"));
            Assert.True(Installed(2) && Installed(4));
            // The downloaded installer is expected to stay in the downloads folder under the run
            // folder.
            Assert.True(File.Exists(Path.Combine(strRunFolder, ApplicationConfiguration.GetInstance().strDownloadsFolder, "vcredist_2015_x86.exe")));
        }

        [Fact]
        public void RuntimesScreen_UsesAnInstallerAlreadyDownloadedAndReportsOneTheServerLacks()
        {
            // Runtime 1's installer was downloaded before; the server has neither 1's nor 2's.
            ApplianceTests.InstallRuntimes(3, 4);
            // With the shipped installer at runtime 1's local path, the screen can install runtime
            // 1 although the server lacks it.
            string strLocal = runtimesManager.fnGetRuntimeLocalPath(1);
            Directory.CreateDirectory(Path.GetDirectoryName(strLocal));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "packages", "runtimes", "vcredist_2010_x64.exe"), strLocal);
            ServeChangedPackages(strPackages =>
            {
                File.Delete(Path.Combine(strPackages, "runtimes", "vcredist_2010_x64.exe"));
                File.Delete(Path.Combine(strPackages, "runtimes", "vcredist_2010_x86.exe"));
            });
            string strFailed = runtimesManager.fnGetRuntimeLocalPath(2);
            // With MongoDB skipped, Next > leads to the services step. The flag lives on the
            // shared configuration instance, so the finally block restores it for later tests.
            ApplicationConfiguration.GetInstance().bSkipMongo = true;
            try
            {
                RunRuntimesScreen((ui, form) =>
                {
                    ui.WaitUntil(() => ui.Enabled(form, "buttonInstallNext"), "the download to fail");
                    Assert.Equal("Try Again", ui.Text(form, "buttonInstallNext"));
                    Assert.Equal("Unable to download runtime 'VC++ 2010 x86'.", ui.Text(form, "labelProgressStatus"));
                    Assert.True(Installed(1));
                    // A failed download leaves no file at runtime 2's local path.
                    Assert.False(File.Exists(strFailed));

                    // Runtime 2 got installed meanwhile: Try Again goes on to download and install 5;
                    // MongoDB skipped, Next > opens the services step.
                    ApplianceTests.InstallRuntimes(2);
                    ui.Click(form, "buttonInstallNext");
                    // The wait also requires the Next > caption, so it cannot pass on the still
                    // enabled Try Again button before the retry has begun.
                    ui.WaitUntil(() => ui.Enabled(form, "buttonInstallNext") && ui.Text(form, "buttonInstallNext") == "Next >", "Try Again to go on");
                    ui.Click(form, "buttonInstallNext");
                    ui.WaitForForm("FormServicesInstallation");
                });
            }
            finally
            {
                ApplicationConfiguration.GetInstance().bSkipMongo = false;
            }
            Assert.True(Installed(5));
        }

        [Fact]
        public void ServerChecks_TheRuntimesRowInstallsTheRuntimesFoundMissing()
        {
            // These IIS features and the registered services are set up so that, once the runtimes
            // are in, nothing is left missing.
            ApplianceTests.EnableFeatures(new[] { "IIS-WebServerRole", "IIS-WebServer", "IIS-ASPNET45", "IIS-NetFxExtensibility45", "IIS-ISAPIExtensions", "IIS-ISAPIFilter", "IIS-StaticContent", "IIS-DefaultDocument", "IIS-HttpErrors", "IIS-RequestFiltering", "IIS-WindowsAuthentication", "IIS-BasicAuthentication", "IIS-ManagementConsole" });
            // Runtimes 3 and 4 are missing when the checks run.
            ApplianceTests.InstallRuntimes(1, 2, 5);
            ApplianceTests.RegisterServices(true);
            Ui.RunForm(() => new FormServerChecks(false), ui =>
            {
                Form form = ui.WaitForForm("FormServerChecks");
                // The checks run in workers, and the runtimes row only shows its result once they
                // end.
                ui.WaitForWorkers(form);
                Assert.Equal("Not Installed.", ui.Text(form, "labelRuntimesValue"));
                // Runtime 3 gets installed after the check found it missing: Install goes on to 4.
                ApplianceTests.InstallRuntimes(3);
                ui.Click(form, "buttonInstallRuntimes");
                ui.WaitUntil(() => ui.Text(form, "buttonInstallRuntimes") == "Installed", "the runtimes to be installed");
                Assert.Equal("Installed.", ui.Text(form, "labelRuntimesValue"));
                Assert.Equal("Successfully installed all missing Runtimes.", ui.Text(form, "labelProgressStatus"));
                // With nothing left missing, the install-all button becomes enabled.
                ui.WaitUntil(() => ui.Enabled(form, "buttonInstallAll"), "Next > with nothing missing");
            });
            Assert.True(Installed(3) && Installed(4));
        }
    }
}
