/*
 * Prepares a machine the way an administrator would, with DISM, runtime installers and service
 * registrations, and checks how the server-check forms react. RunBackgroundChecks records every
 * status text FormBackgroundServerChecks shows and returns them once the expected follow-up form
 * is open. Tests can therefore assert both the sequence of checks and which form it chose.
 * EnableFeatures, InstallRuntimes and RegisterServices add parts step by step between runs.
 * WithMongoSkipped sets the shared skip setting only while one action runs, and the static
 * IISManager reads IIS state independently of the forms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Windows.Forms;
using RenneNo.Core.Appliance;
using RenneNo.Core.Common;
using RenneNo.Core.Models;
using RenneNo.Winforms.Views;
using Xunit;

namespace RenneNo.Tests
{
    /// <summary>
    /// The background checks, the IIS step, the appliance checks and IIS on the sites homepage.
    /// </summary>
    public class ApplianceTests : TestBase
    {
        /// <summary>The IIS features the sites need, as DISM names them.</summary>
        private static readonly string[] arrIISFeatures = { "IIS-WebServerRole", "IIS-WebServer", "IIS-ASPNET45", "IIS-NetFxExtensibility45", "IIS-ISAPIExtensions", "IIS-ISAPIFilter", "IIS-StaticContent", "IIS-DefaultDocument", "IIS-HttpErrors", "IIS-RequestFiltering", "IIS-WindowsAuthentication", "IIS-BasicAuthentication", "IIS-ManagementConsole" };

        /// <summary>
        /// One shared instance serves every test for reading IIS state outside the forms.
        /// </summary>
        private static readonly IISManager iisManager = IISManager.GetInstance();

        /// <summary>Enables IIS features the way an administrator would, with dism.</summary>
        internal static void EnableFeatures(IEnumerable<string> features)
        {
            // All features go in one dism call, e.g. {"A","B"} gives "/Online /Enable-Feature /All
            // /FeatureName:A /FeatureName:B"; /All also enables the parent features each one
            // needs.
            Assert.NotNull(LorraRixUtil.fnRunProcess("dism.exe", "/Online /Enable-Feature /All " + string.Join(" ", features.Select(f => "/FeatureName:" + f)), @".\"));
        }

        /// <summary>Runs the VC++ runtime installers of the given ids (1…5) from the vendor's packages.</summary>
        internal static void InstallRuntimes(params int[] ids)
        {
            // Ids are one-based into this array, so 3 runs vcredist_2012_x86, and an id outside 1
            // to 5 throws.
            string[] names = { "vcredist_2010_x64", "vcredist_2010_x86", "vcredist_2012_x86", "vcredist_2015_x86", "vcredist_2015_x64" };
            foreach (int id in ids)
            {
                // The installers come from the packages folder next to the test binaries and run
                // silently without a restart.
                Assert.NotNull(LorraRixUtil.fnRunProcess(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "packages", "runtimes", names[id - 1] + ".exe"), "/quiet /norestart", @".\"));
            }
        }

        /// <summary>Registers the Hybrid and Digital Sign services and, when asked, a MongoDB service of the tool.</summary>
        internal static void RegisterServices(bool bMongo)
        {
            Assert.True(LorraRixUtil.fnCreateService(WindowsServicesManager.strGHSServiceName, "C:/Program Files (x86)/Quatefen Limited/Quatefen Hybrid Service/QuatefenHybridService.exe", "Quatefen Hybrid Service"));
            Assert.True(LorraRixUtil.fnCreateService(WindowsServicesManager.strGDSSServiceName, "C:/Program Files (x86)/Quatefen Limited/QuatefenDigitalSignServiceHybrid/QuatefenDigitalSignService.exe", "Quatefen Digital Sign Service Hybrid"));
            if (bMongo)
            {
                // The service's binary path carries the config arguments, as a service command
                // line does.
                Assert.True(LorraRixUtil.fnCreateService("MongoDB_Server_GALVOLIN", "C:/MongoDB/bin/mongod.exe --config C:/MongoDB/mongod.cfg --service", "MongoDB Server GALVOLIN"));
            }
        }

        /// <summary>Runs a test part with MongoDB skipped in the settings (in memory only).</summary>
        private static void WithMongoSkipped(Action action)
        {
            // The configuration is a shared singleton, so the finally block resets the flag even
            // when an assertion inside the action throws, leaving later tests unaffected.
            ApplicationConfiguration.GetInstance().bSkipMongo = true;
            try
            {
                action();
            }
            finally
            {
                ApplicationConfiguration.GetInstance().bSkipMongo = false;
            }
        }

        /// <summary>Runs the background checks and returns the steps their status label named and the form they opened.</summary>
        private static List<string> RunBackgroundChecks(string strExpectedForm)
        {
            List<string> steps = new List<string>();
            Ui.RunForm(() =>
            {
                // The form is built inside the factory so the handler is attached before the form
                // is handed to RunForm.
                FormBackgroundServerChecks form = new FormBackgroundServerChecks();
                Control label = form.Controls.Find("labelProgressStatus", true)[0];
                // Status texts are recorded from the form's side while the test thread reads the
                // list, hence the lock here and around the copy below.
                label.TextChanged += (s, e) => { lock (steps) { steps.Add(label.Text); } };
                return form;
            }, ui => ui.WaitForWorkers(ui.WaitForForm(strExpectedForm)));
            lock (steps)
            {
                // Returns a copy, so the caller's list is not shared with the handler.
                return steps.ToList();
            }
        }

        [Fact]
        public void BackgroundChecks_OpenTheIISStepWhenPartsAreMissingAndTheApplianceChecksWhenAllArePresent()
        {
            List<string> steps = new List<string> { "Performing Appliance-level Configuration Checks...", "Fetching Managers...", "Fetching OS Version...", "Checking if IIS is installed...",
                "Checking if IIS Components are installed...", "Checking if Visual C++ 2010 x64 Redistribution is installed...", "Checking if Visual C++ 2010 x86 Redistribution is installed...",
                "Checking if Visual C++ 2012 x86 Redistribution is installed...", "Checking if Visual C++ 2015 x86 Redistribution is installed...", "Checking if Visual C++ 2015 x64 Redistribution is installed...",
                "Checking if Cyvotec Hybrid Service is installed...", "Checking if Quatefen Digital Sign Service Hybrid is installed...", "Checking if MongoDB Server is installed...", "Forming Result..." };
            // On a machine without the features, runtimes or services, every check still runs,
            // with status texts in this exact order, before the IIS installation form opens.
            Assert.Equal(steps, RunBackgroundChecks("FormIISInstallation"));

            // Runtimes 4 and 5 do not gate this step.
            EnableFeatures(arrIISFeatures);
            InstallRuntimes(1, 2, 3);
            // With the features, runtimes 1 to 3 and all three services present, the server checks
            // form opens instead.
            RegisterServices(true);
            RunBackgroundChecks("FormServerChecks");

            // Removing MongoDB alone sends the checks back to the IIS installation form.
            Assert.True(LorraRixUtil.fnDeleteService("MongoDB_Server_GALVOLIN"));
            RunBackgroundChecks("FormIISInstallation");
            // With MongoDB skipped its step is not shown at all, while the rest of the sequence
            // stays the same.
            steps.Remove("Checking if MongoDB Server is installed...");
            WithMongoSkipped(() => Assert.Equal(steps, RunBackgroundChecks("FormServerChecks")));
        }

        [Fact]
        public void IISInstallation_InstallsIISOrFixesAMissingFeatureThenOffersNext()
        {
            // A machine with IIS whose Basic Authentication is missing: "Fix".
            EnableFeatures(arrIISFeatures.Where(f => f != "IIS-BasicAuthentication"));
            // IIS counts as installed although one feature is missing, which is the case where the
            // button reads "Fix".
            Assert.True(iisManager.isInstalled());
            Assert.False(iisManager.areAllComponentsEnabled());
            string strCaption = null, strMessage = null;
            Ui.RunForm(() => new FormIISInstallation(), ui =>
            {
                Form form = ui.WaitForForm("FormIISInstallation");
                strCaption = ui.Text(form, "buttonInstallNext");
                ui.Click(form, "buttonInstallNext");
                // The install runs on the click and reports through a message box, answered with
                // OK so the script can go on.
                strMessage = ui.AnswerMessageBox(DialogResult.OK);
            });
            Assert.Equal("Fix", strCaption);
            Assert.StartsWith("Process to install IIS is finished.", strMessage);
            Assert.True(iisManager.areAllComponentsEnabled());

            // A fresh form on the now complete machine offers "Next >" instead.
            Ui.RunForm(() => new FormIISInstallation(), ui => strCaption = ui.Text(ui.WaitForForm("FormIISInstallation"), "buttonInstallNext"));
            Assert.Equal("Next >", strCaption);
        }

        [Fact]
        public void IISInstallation_InstallOnAMachineWithoutIISThenTryAgainAfterADismFailure()
        {
            string strPath = Environment.GetEnvironmentVariable("PATH");
            Ui.RunForm(() => new FormIISInstallation(), ui =>
            {
                Form form = ui.WaitForForm("FormIISInstallation");
                Assert.Equal("Install", ui.Text(form, "buttonInstallNext"));

                // DISM cannot be reached.
                Environment.SetEnvironmentVariable("PATH", "/usr/bin:/bin");
                try
                {
                    ui.Click(form, "buttonInstallNext");
                    // The button is enabled again only once the failed install has ended.
                    ui.WaitUntil(() => ui.Enabled(form, "buttonInstallNext"), "the install to end");
                }
                finally
                {
                    Environment.SetEnvironmentVariable("PATH", strPath);
                }
                Assert.Equal("Failed to install IIS. Please Try Again.", ui.Text(form, "labelProgressStatus"));
                Assert.Equal("Try Again", ui.Text(form, "buttonInstallNext"));
                Assert.False(iisManager.isInstalled());

                ui.Click(form, "buttonInstallNext");
                // The retry with PATH restored installs IIS with every component, and IIS ends up
                // running.
                Assert.StartsWith("Process to install IIS is finished.", ui.AnswerMessageBox(DialogResult.OK));
            });
            Assert.True(iisManager.isInstalled());
            Assert.True(iisManager.areAllComponentsEnabled());
            Assert.Equal(ServiceControllerStatus.Running, iisManager.fnGetStatusOfIIS());
        }

        [Fact]
        public void ServerChecks_ShowWhatIsFoundAndEnableNextOnlyWhenNothingIsMissing()
        {
            // IIS lacks a feature; the rest is present.
            EnableFeatures(arrIISFeatures.Where(f => f != "IIS-HttpErrors"));
            InstallRuntimes(1, 2, 3, 4);
            RegisterServices(true);
            Ui.RunForm(() => new FormServerChecks(false), ui =>
            {
                Form form = ui.WaitForForm("FormServerChecks");
                // Both "Installed." and "Not Installed." end with "Installed.", so this waits for
                // every check to finish whatever its outcome.
                ui.WaitUntil(() => new[] { "labelIISValue", "labelRuntimesValue", "labelMongoValue", "labelGHSValue", "labelGDSSValue" }.All(l => ui.Text(form, l).EndsWith("Installed.")), "the checks");
                Assert.Equal(LorraRixUtil.fnGetFriendlyNameOfOS() + ".", ui.Text(form, "labelVersionValue"));
                Assert.Equal("Not Installed.", ui.Text(form, "labelIISValue"));
                // Only the missing IIS row offers an install, and the overall button stays
                // disabled while anything is missing.
                Assert.True(ui.Enabled(form, "buttonInstallIIS"));
                Assert.Equal("Installed.", ui.Text(form, "labelRuntimesValue"));
                Assert.Equal("Installed.", ui.Text(form, "labelMongoValue"));
                Assert.False(ui.Enabled(form, "buttonInstallAll"));

                // The row's Install runs the IIS installation; here DISM cannot be reached.
                string strPath = Environment.GetEnvironmentVariable("PATH");
                Environment.SetEnvironmentVariable("PATH", "/usr/bin:/bin");
                try
                {
                    ui.Click(form, "buttonInstallIIS");
                    // The caption changes to "Try Again" and the button is enabled again; both are
                    // awaited so the failure has fully ended.
                    ui.WaitUntil(() => ui.Text(form, "buttonInstallIIS") == "Try Again" && ui.Enabled(form, "buttonInstallIIS"), "the IIS install to fail");
                }
                finally
                {
                    Environment.SetEnvironmentVariable("PATH", strPath);
                }
                Assert.Equal("Failed to install IIS with all necessary components.", ui.Text(form, "labelProgressStatus"));

                // Waits for the form's background work before going back, so nothing is still
                // running when the services installation form opens.
                ui.WaitForWorkers(form);
                ui.Click(form, "buttonBack");
                ui.WaitForForm("FormServicesInstallation");
            });

            // With every part present but MongoDB, which is skipped, "Next >" is enabled.
            EnableFeatures(new[] { "IIS-HttpErrors" });
            Assert.True(LorraRixUtil.fnDeleteService("MongoDB_Server_GALVOLIN"));
            WithMongoSkipped(() => Ui.RunForm(() => new FormServerChecks(false), ui =>
            {
                Form form = ui.WaitForForm("FormServerChecks");
                ui.WaitUntil(() => ui.Enabled(form, "buttonInstallAll"), "Next > to be enabled");
                Assert.Equal("Installed.", ui.Text(form, "labelIISValue"));
                Assert.Equal("Skipped. Not Installed.", ui.Text(form, "labelMongoValue"));
                Assert.Equal("Next >", ui.Text(form, "buttonInstallAll"));
            }));
        }

        [Fact]
        public void ServerChecksNext_OpensTheSitesHomepageWhichShowsTheServerAndIISVersionAndStartsStopsAndRestartsIIS()
        {
            EnableFeatures(arrIISFeatures);
            InstallRuntimes(1, 2, 3, 4);
            // MongoDB is not registered; WithMongoSkipped lets the checks pass without it.
            RegisterServices(false);
            List<string> messages = new List<string>();
            WithMongoSkipped(() => Ui.RunForm(() => new FormServerChecks(false), ui =>
            {
                Form checks = ui.WaitForForm("FormServerChecks");
                ui.WaitUntil(() => ui.Enabled(checks, "buttonInstallAll"), "Next >");
                ui.Click(checks, "buttonInstallAll");
                Form form = ui.WaitForForm("FormSitesHomepage");
                TreeView tree = (TreeView)ui.Find(form, "treeViewMain");
                // The tree's root node and the server name label both show the machine name.
                Assert.Equal(Environment.MachineName, ui.Get(form, () => tree.Nodes[0].Text));
                Assert.Equal(Environment.MachineName, ui.Text(form, "labelServerName"));
                ui.Activate(form);
                // The IIS version label is filled on activation, which the test raises itself.
                ui.WaitUntil(() => ui.Text(form, "labelIISVersionValue") == "10.0", "the IIS version, shown on activation");

                // The 2 s status poll enables the actions the W3SVC state allows.
                ui.WaitUntil(() => ui.Enabled(form, "labelHoverIISStop") && ui.Enabled(form, "labelHoverIISRestart") && !ui.Enabled(form, "labelHoverIISStart"), "Stop and Restart for a running IIS");
                ui.Click(form, "labelHoverIISStop");
                // Each action reports through a message box; the texts are collected and compared
                // after RunForm.
                messages.Add(ui.AnswerMessageBox(DialogResult.OK));
                // The service has stopped by the time the message box appears, so its status can
                // be read right after.
                Assert.Equal(ServiceControllerStatus.Stopped, iisManager.fnGetStatusOfIIS());

                ui.WaitUntil(() => ui.Enabled(form, "labelHoverIISStart") && !ui.Enabled(form, "labelHoverIISStop") && !ui.Enabled(form, "labelHoverIISRestart"), "Start for a stopped IIS");
                ui.Click(form, "labelHoverIISStart");
                messages.Add(ui.AnswerMessageBox(DialogResult.OK));
                Assert.Equal(ServiceControllerStatus.Running, iisManager.fnGetStatusOfIIS());

                ui.WaitUntil(() => ui.Enabled(form, "labelHoverIISRestart"), "Restart");
                ui.Click(form, "labelHoverIISRestart");
                messages.Add(ui.AnswerMessageBox(DialogResult.OK));
                // The restart's background work must finish before the form is torn down.
                ui.WaitForWorkers(form);
            }));
            Assert.Equal(new[] { "Successfully stopped 'IIS Server'.", "Successfully started 'IIS Server'.", "Successfully restarted 'IIS Server'." }, messages);
            Assert.Equal(ServiceControllerStatus.Running, iisManager.fnGetStatusOfIIS());
        }
    }
}
