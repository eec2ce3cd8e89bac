/*
 * Runs the whole program from its entry point, the way a user would start it, and drives the
 * opening screens: the first-run and returning welcomes, the screen shown when the vendor server
 * is unreachable, and the permission step that leads on to the background checks. The vendor
 * server and the emptied registry come from TestBase. One test writes a FirstRun value between two
 * runs to change which welcome appears. Results read inside the UI script are stored in captured
 * locals and asserted after the program has ended.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using RenneNo.Core.Models;
using RenneNo.Winforms.Util;
using Xunit;

namespace RenneNo.Tests
{
    /// <summary>
    /// The start, the homepage, the missing-connection screen and the permission screen.
    /// </summary>
    public class StartTests : TestBase
    {
        /// <summary>
        /// Read once from the configuration singleton and used both to build the expected welcome
        /// texts and as the permission screen's title.
        /// </summary>
        private static readonly string strProduct = ApplicationConfiguration.GetInstance().strProductName;

        private static void RunProgram(Action<Ui> script)
        {
            // Main is static and non-public, so it is found by reflection in the forms assembly.
            // The null arguments to Invoke fit a Main without parameters.
            Ui.Run(() => typeof(FormNavigator).Assembly.GetType("RenneNo.Winforms.Program").GetMethod("Main", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, null), script);
        }

        [Fact]
        public void Start_WelcomesOnTheFirstRunAndWelcomesBackLater()
        {
            string strText = null, strTitle = null;
            RunProgram(ui =>
            {
                Form home = ui.WaitForForm("FormApplicationHomepage");
                strText = ui.Text(home, "labelInformation");
                strTitle = ui.Get(home, () => home.Text);
            });
            Assert.StartsWith(string.Format("Welcome to '{0}'.", strProduct), strText);
            Assert.Equal(strProduct + " v" + Application.ProductVersion, strTitle);
            // The first run also places KSecure.dll in System32, mapped into the run folder.
            Assert.True(System.IO.File.Exists(System.IO.Path.Combine(strRunFolder, "C:/Windows/System32/KSecure.dll")));

            // A later run finds the first run recorded.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(ApplicationConfiguration.GetInstance().strRegistryKey))
            {
                // Writing a FirstRun value into the tool's machine key makes the next start take
                // the returning-user path.
                key.SetValue("FirstRun", "1:1");
            }
            RunProgram(ui => strText = ui.Text(ui.WaitForForm("FormApplicationHomepage"), "labelInformation"));
            Assert.StartsWith(string.Format("Welcome back to '{0}'.", strProduct), strText);
            Assert.DoesNotContain("ERROR", ToolLog());
        }

        [Fact]
        public void NoInternet_RetryWaitsForTheVendorServerThenOpensTheHomepage()
        {
            // With no server on the vendor port, the start opens the no-connection screen instead
            // of the homepage.
            StopVendorServer();
            RunProgram(ui =>
            {
                Form form = ui.WaitForForm("FormNoInternetConnection");
                Assert.Contains("needs an active Internet Connection", ui.Text(form, "labelInformation"));
                ui.Click(form, "buttonRetry");
                // Retry is disabled while it checks. With the server still down it comes back
                // enabled, and the screen stays visible.
                ui.WaitUntil(() => ui.Enabled(form, "buttonRetry"), "Retry to come back");
                Assert.Equal("Retry", ui.Text(form, "buttonRetry"));
                Assert.True(ui.Get(form, () => form.Visible));

                StartVendorServer();
                // Once the server answers, Retry opens the homepage and hides the no-connection
                // form.
                ui.Click(form, "buttonRetry");
                Form home = ui.WaitForForm("FormApplicationHomepage");
                Assert.False(ui.Get(form, () => form.Visible));
            });
        }

        [Fact]
        public void Permission_StartOnTheFirstRunAsksThenProceedOpensTheBackgroundChecks()
        {
            RunProgram(ui =>
            {
                Form home = ui.WaitForForm("FormApplicationHomepage");
                ui.Click(home, "buttonStart");
                Form permission = ui.WaitForForm("FormServerConfigurePermission");
                Assert.Contains("Proceed", ui.Text(permission, "labelInformation"));
                Assert.Equal(strProduct, ui.Text(permission, "labelTitle"));
                // Controls.Find searches nested controls. Indexing with [0] throws if the logo is
                // absent, so the test fails there rather than passing a null check.
                Assert.NotNull(ui.Get(permission, () => ((PictureBox)permission.Controls.Find("picQuatefenLogo", true)[0]).Image));
                ui.Click(permission, "buttonProceed");
                ui.WaitForForm("FormBackgroundServerChecks");
                // The checks run on a worker; they end by opening the IIS step of an empty machine.
                ui.WaitForForm("FormIISInstallation");
            });
            // The whole of today's log is searched, so any mention of the themes namespace, such
            // as a failed resource load, fails the test.
            Assert.DoesNotContain("RenneNo.Winforms.Themes", ErrorLines());
        }

        private string ErrorLines()
        {
            return string.Join("\n", ToolLog().Split('\n'));
        }
    }
}
