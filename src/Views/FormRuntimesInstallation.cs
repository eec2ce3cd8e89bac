/*
 * Detects which of five runtimes are missing and downloads and installs them one at a time, while
 * a timeline shows the state of the IIS, runtime, Mongo and services steps. Shown queues the
 * missing runtime ids in MissingRuntimeIds. The Install button then starts a chain:
 * fnDownloadAndInstallMissingRuntime either downloads the installer asynchronously (ending in
 * DownloadCompleted) or uses a local copy, the BackgroundWorker runs the installer, and
 * bwInstallRuntime_Completed removes the head id and starts the next. The button's caption doubles
 * as the state the click handler switches on, and bCanExit blocks closing the form while an
 * install is in flight. RuntimeBeingWorkedUpon carries the current runtime's display name and
 * installer path between these handlers, and iDivision sets how far each stage moves the progress
 * bar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using RenneNo.Core.Appliance;
using RenneNo.Core.Common;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;
using RenneNo.Winforms.Themes;
using RenneNo.Winforms.Util;

namespace RenneNo.Winforms.Views
{
    public class FormRuntimesInstallation : Form
    {
        #region Class variables

        /// <summary>
        /// Current theme, read in Load and used for this form's fonts and colours.
        /// </summary>
        private Theme theme;
        /// <summary>
        /// False from the moment an install starts until it succeeds, fails or its download ends
        /// early; FormClosing cancels any close while it is false.
        /// </summary>
        bool bCanExit;
        /// <summary>
        /// Queue of runtime ids, from 1 to 5 in ascending order, filled in Shown. The head is the
        /// runtime being worked on and is removed only after a successful install, so a retry
        /// restarts at the runtime that failed.
        /// </summary>
        private List<int> MissingRuntimeIds;
        /// <summary>
        /// Progress step per stage, computed in Shown as Maximum / (missing count * 3). Each
        /// runtime advances the bar three times: after its download or local find, after the
        /// installer run, and on verified success. With the default Maximum of 100 and two missing
        /// runtimes, 100 / 6 = 16, so six steps reach 96 and the final forced increment covers the
        /// remainder.
        /// </summary>
        int iDivision;
        /// <summary>
        /// Runs the installer off the UI thread. It is started only from DownloadCompleted or
        /// fnDownloadAndInstallMissingRuntime, and its completion handler moves on to the next
        /// runtime.
        /// </summary>
        private BackgroundWorker bwInstallRuntime;
        private ApplicationConfiguration applicationConfiguration;
        private RuntimesManager runtimesManager;
        private CrossThreadOperator crossThreadOperator;
        private DownloadPaths downloadPaths;
        /// <summary>
        /// Key is the runtime's display name used in status text; Value is the local installer path
        /// that DoWork runs. It is set by fnDownloadAndInstallMissingRuntime before any download or
        /// worker start and is read by every later handler.
        /// </summary>
        private KeyValuePair<string, string> RuntimeBeingWorkedUpon;
        #endregion

        /// <summary>
        /// Fetches the shared singletons and wires the worker's handlers once here, so the repeated
        /// RunWorkerAsync calls for successive runtimes reuse the same subscriptions. The
        /// crossThreadOperator is bound to this form.
        /// </summary>
        public FormRuntimesInstallation()
        {
            InitializeComponent();

            this.applicationConfiguration = ApplicationConfiguration.GetInstance();
            this.runtimesManager = RuntimesManager.GetInstance();
            this.downloadPaths = DownloadPaths.GetInstance();
            this.crossThreadOperator = CrossThreadOperator.GetCrossThreadOperator(this);

            this.bwInstallRuntime = new BackgroundWorker();
            this.bwInstallRuntime.DoWork += this.bwInstallRuntime_DoWork;
            this.bwInstallRuntime.RunWorkerCompleted += this.bwInstallRuntime_Completed;

            this.MissingRuntimeIds = new List<int>();
            this.bCanExit = true;
        }

        #region Event Handlers

        /// <summary>
        /// Applies the theme before any other styling, loads the timeline icons, marks only the
        /// first timeline line as done, and right-aligns the logo picture box with the Install
        /// button. The icon paths here are built by string concatenation, so strIconsPath must end
        /// with a directory separator. Any failure is logged and the form stays partly styled.
        /// </summary>
        private void FormRuntimesInstallation_Load(object sender, EventArgs e)
        {
            try
            {
                // Apply Theme. Always at the top.
                this.theme = ThemeManager.fnGetCurrentTheme();
                ThemeManager.fnApplyTheme(this.theme, this);
                ThemeManager.fnSetCopyrightMessage(this.labelCopyright, this.theme.lightFont, this.theme.copyrightColor);
                this.picQuatefenLogo.Image = this.theme.quatefenImage;

                // Apply Timeline Control Theme.
                this.pictureHoverIISLogo.Image = Image.FromFile(this.applicationConfiguration.strIconsPath + "IIS.png");
                this.pictureHoverRuntimesLogo.Image = Image.FromFile(this.applicationConfiguration.strIconsPath + "Runtimes.png");
                this.pictureHoverMongoLogo.Image = Image.FromFile(this.applicationConfiguration.strIconsPath + "MongoDB.png");
                this.pictureHoverServicesLogo.Image = Image.FromFile(this.applicationConfiguration.strIconsPath + "Services.png");

                this.labelProgressStatus.Font = this.theme.lightFont;
                this.panelProgressLine_1.BackColor = this.theme.progressLineDoneColor;
                this.panelProgressLine_2.BackColor = this.theme.progressLineUndoneColor;
                this.panelProgressLine_3.BackColor = this.theme.progressLineUndoneColor;
                this.labelHoverInstallRuntimes.Font = this.theme.boldFont;

                // Puts the logo's right edge flush with the button's right edge.
                this.picQuatefenLogo.Left = this.buttonInstallNext.Right - this.picQuatefenLogo.Width;

                // Always at the bottom
                this.CenterToScreen();
            }
            catch (Exception error)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), error);
            }
        }

        /// <summary>
        /// Checks each runtime through its registry path, then sets the runtime status icon, the
        /// button caption and MissingRuntimeIds. It also paints the IIS, Mongo and services
        /// timeline icons from their managers' checks. Any exception is logged, leaving the
        /// remaining icons unset.
        /// </summary>
        private void FormRuntimesInstallation_Shown(object sender, EventArgs e)
        {
            try
            {
                RuntimesManager runtimesManager = RuntimesManager.GetInstance();
                bool bIsRuntime1Installed = runtimesManager.isGivenRuntimeInstalled(runtimesManager.strRegistryPath_1);
                bool bIsRuntime2Installed = runtimesManager.isGivenRuntimeInstalled(runtimesManager.strRegistryPath_2);
                bool bIsRuntime3Installed = runtimesManager.isGivenRuntimeInstalled(runtimesManager.strRegistryPath_3);
                bool bIsRuntime4Installed = runtimesManager.isGivenRuntimeInstalled(runtimesManager.strRegistryPath_4);
                bool bIsRuntime5Installed = runtimesManager.isGivenRuntimeInstalled(runtimesManager.strRegistryPath_5);

                // Notify if any Runtime missing
                if (bIsRuntime1Installed && bIsRuntime2Installed && bIsRuntime3Installed && bIsRuntime4Installed && bIsRuntime5Installed)
                {
                    this.pictureHoverRuntimesStatus.Image = Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Done.png"));
                    this.labelInformation.Text = "All the necessary runtimes are already installed on this appliance. Click on \"Next\" to move to the next step.";
                    this.linkLabelSkip.Visible = false;
                    // buttonInstallNext_Click matches this exact caption to navigate instead of
                    // install, so the two strings must stay identical.
                    this.buttonInstallNext.Text = "Next >";
                    this.buttonInstallNext.Visible = true;
                    this.buttonInstallNext.Enabled = true;
                }
                else
                {
                    this.pictureHoverRuntimesStatus.Image = Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Active.png"));
                    this.buttonInstallNext.Text = "Install";
                    this.buttonInstallNext.Visible = true;
                    this.buttonInstallNext.Enabled = true;

                    // Ids are added in ascending order, so runtimes install from 1 to 5, skipping
                    // those already present.
                    if (!bIsRuntime1Installed) this.MissingRuntimeIds.Add(1);
                    if (!bIsRuntime2Installed) this.MissingRuntimeIds.Add(2);
                    if (!bIsRuntime3Installed) this.MissingRuntimeIds.Add(3);
                    if (!bIsRuntime4Installed) this.MissingRuntimeIds.Add(4);
                    if (!bIsRuntime5Installed) this.MissingRuntimeIds.Add(5);

                    this.labelInformation.Text = "Some runtimes are missing. Click on \"Install\" to proceed with installing the missing runtimes.";
                    // Computed only on this branch, where at least one id is missing, so the
                    // divisor is never zero. With Maximum 100 and all five missing, 100 / 15 = 6.
                    this.iDivision = this.progressInstallRuntimes.Maximum / (this.MissingRuntimeIds.Count * 3);
                }

                // If IIS is not installed, show error image
                IISManager iisManager = IISManager.GetInstance();
                bool bIsIISInstalled = iisManager.isInstalled();
                bool bAreIISComponentsEnabled = iisManager.areAllComponentsEnabled();
                // The IIS icon shows an error if IIS is absent or any required component is
                // disabled; it shows done only when both checks pass.
                if (!bIsIISInstalled || !bAreIISComponentsEnabled)
                {
                    this.pictureHoverIISStatus.Image = Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Error.png"));
                }
                else
                {
                    this.pictureHoverIISStatus.Image = Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Done.png"));
                }

                // If user chooses to skip Mongo
                if (applicationConfiguration.bSkipMongo)
                {
                    // A skipped Mongo step takes precedence, and the installed check in the
                    // else-if is then not run.
                    this.pictureHoverMongoStatus.Image = Image.FromFile(this.applicationConfiguration.strIconsPath + "Progress_Skip.png");
                }

                // If Mongo is installed, no need to reinstall later
                else if (MongoManager.GetInstance().isMongoServerInstalled())
                {
                    this.pictureHoverMongoStatus.Image = Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Done.png"));
                }

                // If Mongo is not installed, proceed to install it
                else
                {
                    this.pictureHoverMongoStatus.Image = Image.FromFile(this.applicationConfiguration.strIconsPath + "Progress_Inactive.png");
                }

                // If services are installed, indicate it.
                WindowsServicesManager windowsServicesManager = WindowsServicesManager.GetInstance();
                // The services icon shows done only when both services are installed; otherwise it
                // shows inactive.
                if (windowsServicesManager.isGHSInstalled() && windowsServicesManager.isGDSSInstalled())
                {
                    this.pictureHoverServicesStatus.Image = Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Done.png"));
                }
                else
                {
                    this.pictureHoverServicesStatus.Image = Image.FromFile(this.applicationConfiguration.strIconsPath + "Progress_Inactive.png");
                }
            }
            catch (Exception error)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), error);
            }
        }

        /// <summary>
        /// While bCanExit is false the close is cancelled, so the form cannot close mid-install;
        /// otherwise FormNavigator handles hiding the application.
        /// </summary>
        private void FormRuntimesInstallation_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.bCanExit) FormNavigator.fnHideApplication(this, e, this.bCanExit);
            else e.Cancel = true;
        }

        /// <summary>
        /// The IIS logo, status icon and label all navigate to the IIS edit form, and the Mongo and
        /// services triples below do the same for their forms. The runtimes logo, label and icon
        /// have no click handler.
        /// </summary>
        private void pictureHoverIISLogo_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, FormNavigator.objEditIISForm, string.Empty);
        }

        private void pictureHoverIISStatus_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, FormNavigator.objEditIISForm, string.Empty);
        }

        private void labelHoverConfigureIIS_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, FormNavigator.objEditIISForm, string.Empty);
        }

        private void pictureHoverMongoLogo_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, FormNavigator.objEditMongoForm, string.Empty);
        }

        private void pictureHoverMongoStatus_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, FormNavigator.objEditMongoForm, string.Empty);
        }

        private void labelHoverInstallMongoDb_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, FormNavigator.objEditMongoForm, string.Empty);
        }

        private void pictureHoverServicesLogo_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, FormNavigator.objEditServicesForm, string.Empty);
        }

        private void pictureHoverServicesStatus_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, FormNavigator.objEditServicesForm, string.Empty);
        }

        private void labelHoverInstallServices_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, FormNavigator.objEditServicesForm, string.Empty);
        }

        // Navigate to next step
        private void linkLabelSkip_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Goes to the Mongo form whether or not bSkipMongo is set, unlike the "Next >" button.
            FormNavigator.fnNavigateToForm(this, FormNavigator.objEditMongoForm, string.Empty);
        }

        /// <summary>
        /// The caption acts as the form's state: "Install" and "Try Again" start the install chain,
        /// "Next &gt;" leaves the step, and any other caption does nothing.
        /// </summary>
        private void buttonInstallNext_Click(object sender, EventArgs e)
        {
            try
            {
                switch (this.buttonInstallNext.Text)
                {
                    case "Install":
                    // After a failure the failed id is still at the head of MissingRuntimeIds, so
                    // "Try Again" resumes with it and does not repeat runtimes already installed.
                    case "Try Again":
                        this.labelInformation.Text = string.Format("'{0}' is now installing all the missing Runtimes. This process typically takes 2 to 5 minutes.", this.applicationConfiguration.strProductName);
                        // Set before the chain starts so that closing is blocked. Each way the
                        // chain ends (success, installer failure, download cancel or error) sets
                        // it back to true.
                        this.bCanExit = false;

                        this.pictureHoverRuntimesStatus.Image = Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Active.png"));
                        this.buttonInstallNext.Visible = false;
                        this.buttonInstallNext.Enabled = false;
                        this.progressInstallRuntimes.Visible = true;
                        this.linkLabelSkip.Enabled = false;
                        this.linkLabelSkip.Visible = false;

                        // Reset because a failed attempt leaves the bar filled to Maximum.
                        this.progressInstallRuntimes.Value = this.progressInstallRuntimes.Minimum;

                        // Start the process with the first runtime ID.
                        this.fnDownloadAndInstallMissingRuntime(this.MissingRuntimeIds.First());
                        break;

                    case "Next >":
                        // With Mongo skipped, the Mongo step is bypassed and the services form
                        // comes next.
                        if (this.applicationConfiguration.bSkipMongo)
                        {
                            FormNavigator.fnNavigateToForm(this, FormNavigator.objEditServicesForm, string.Empty);
                        }
                        else
                        {
                            FormNavigator.fnNavigateToForm(this, FormNavigator.objEditMongoForm, string.Empty);
                        }
                        break;
                }
            }
            catch (Exception error)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), error);
            }
        }

        /// <summary>
        /// Every 500 ms appends a dot to the status text; once the text holds five dots they are
        /// stripped. For example, "Installing runtime 'X'....." becomes "Installing runtime 'X'"
        /// and then grows again by one dot per tick. The timer is enabled per runtime in
        /// fnDownloadAndInstallMissingRuntime and disabled on completion, cancel or error.
        /// </summary>
        private void timerRuntimes_Tick(object sender, EventArgs e)
        {
            try
            {
                if (this.labelProgressStatus.Text.Contains("....."))
                {
                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, this.labelProgressStatus.Text.Replace(".....", ""));
                }
                else
                {
                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, this.labelProgressStatus.Text += ".");
                }
            }
            catch (Exception error)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), error);
            }
        }
        #endregion

        #region Background Worker Event Handlers

        /// <summary>
        /// Runs on the worker thread, so every UI update goes through crossThreadOperator. e.Result
        /// is true when fnRunProcess returns any non-null output and false when it returns null. If
        /// the installer file is missing or an exception is logged, Result stays null, which
        /// Convert.ToBoolean in the completion handler reads as false.
        /// </summary>
        private void bwInstallRuntime_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, String.Format("Installing runtime '{0}'.....", this.RuntimeBeingWorkedUpon.Key));

                if (File.Exists(RuntimeBeingWorkedUpon.Value))
                {
                    // The switches ask the installer for a silent run without a restart, and ".\\"
                    // is passed as the third argument.
                    string stdOut = LorraRixUtil.fnRunProcess(RuntimeBeingWorkedUpon.Value, "/quiet /norestart", ".\\");
                    if (stdOut == null)
                    {
                        e.Result = false;
                    }
                    else
                    {
                        e.Result = true;
                    }
                }

                // Second progress step for this runtime, taken whether or not the installer
                // succeeded.
                this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallRuntimes, this.iDivision);
            }
            catch (Exception error)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), error);
            }
        }

        /// <summary>
        /// On success it takes the third step and drops the head id, then either starts the next
        /// runtime or finishes. On failure it shows the error icon and "Try Again" and keeps the
        /// head id. It is also entered directly, with a synthetic true result, from
        /// fnDownloadAndInstallMissingRuntime when the runtime is already present.
        /// </summary>
        private void bwInstallRuntime_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, String.Format("Verifying installation of runtime '{0}'.....", this.RuntimeBeingWorkedUpon.Key));
                // Stops the dot animation; fnDownloadAndInstallMissingRuntime re-enables it for
                // the next runtime.
                this.timerRuntimes.Enabled = false;

                // Convert.ToBoolean(null) is false, so an unset result counts as a failure.
                if (Convert.ToBoolean(e.Result))
                {
                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, String.Format("Runtime '{0}' successfully installed.", this.RuntimeBeingWorkedUpon.Key));
                    this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallRuntimes, this.iDivision);

                    // Removes the runtime ID that was just installed.
                    this.MissingRuntimeIds.RemoveAt(0);

                    // If there are runtimes waiting to be installed.
                    if (this.MissingRuntimeIds.Count > 0)
                    {
                        // Starts the next runtime from inside this handler. When that runtime is
                        // already installed, the call comes straight back here, so a run of
                        // installed ids is walked through by nested calls.
                        this.fnDownloadAndInstallMissingRuntime(this.MissingRuntimeIds.First());
                    }
                    else
                    {
                        // All runtimes installed.
                        this.crossThreadOperator.fnChangeThreadSafeImage(this.pictureHoverRuntimesStatus, Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Done.png")));
                        this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "Runtimes successfully installed.");
                        this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelInformation, String.Format("'{0}' has finished installing all necessary runtimes. Click on \"Next\" to proceed to the next step.", this.applicationConfiguration.strProductName));
                        // Adds the whole Maximum to absorb the remainder left by the integer
                        // division in iDivision.
                        this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallRuntimes, this.progressInstallRuntimes.Maximum); // Force it just to be sure to be complete.
                        this.crossThreadOperator.fnThreadSafeChangeStateControl(this.buttonInstallNext, true);
                        this.crossThreadOperator.fnThreadSafeChangeVisibilityControl(this.buttonInstallNext, true);
                        this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.buttonInstallNext, "Next >");
                        this.bCanExit = true;
                    }
                }
                else
                {
                    this.crossThreadOperator.fnChangeThreadSafeImage(this.pictureHoverRuntimesStatus, Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Error.png")));
                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, string.Format("'{0}' encountered some error while installing runtimes. Please Try Again.", this.applicationConfiguration.strProductName));
                    this.crossThreadOperator.fnThreadSafeChangeStateControl(this.buttonInstallNext, true);
                    this.crossThreadOperator.fnThreadSafeChangeVisibilityControl(this.buttonInstallNext, true);
                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.buttonInstallNext, "Try Again");
                    // Fills the bar on failure too; the next attempt resets it to Minimum.
                    this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallRuntimes, this.progressInstallRuntimes.Maximum);
                    // Replaces the status message written earlier in this branch with one that
                    // names the failed runtime.
                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, String.Format("Failed to install runtime '{0}'. Please Try Again.", this.RuntimeBeingWorkedUpon.Key));
                    this.bCanExit = true;
                }
            }
            catch (Exception error)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), error);
            }
        }

        #endregion

        #region Web Event Handlers

        /// <summary>
        /// Shows kilobytes by integer division of bytes by 1024; for example, 1,536,000 bytes
        /// received prints 1500. Nothing is written until a positive percentage is reported.
        /// </summary>
        private void DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            try
            {
                if (e.ProgressPercentage > 0)
                {
                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, String.Format("Downloading '{0}' - {1} / {2} kB downloaded", this.RuntimeBeingWorkedUpon.Key, (e.BytesReceived / 1024).ToString(), (e.TotalBytesToReceive / 1024).ToString()));
                }
            }
            catch (Exception error)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), error);
            }
        }

        /// <summary>
        /// On cancel or error the attempt ends with the "Try Again" caption and closing allowed,
        /// and the head id stays in MissingRuntimeIds. On success it takes the first progress step
        /// and starts the worker to run the saved file.
        /// </summary>
        private void DownloadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                if (e.Cancelled)
                {
                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, String.Format("Downloading of runtime '{0}' cancelled.", this.RuntimeBeingWorkedUpon.Key));
                    this.timerRuntimes.Enabled = false;
                    this.pictureHoverRuntimesStatus.Image = Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Error.png"));
                    this.buttonInstallNext.Text = "Try Again";
                    // The chained assignment sets Enabled, Visible and bCanExit all to true.
                    this.buttonInstallNext.Visible = this.buttonInstallNext.Enabled = this.bCanExit = true;
                    return;
                }

                if (e.Error != null)
                {
                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, String.Format("Unable to download runtime '{0}'.", this.RuntimeBeingWorkedUpon.Key));
                    this.timerRuntimes.Enabled = false;
                    this.pictureHoverRuntimesStatus.Image = Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Error.png"));
                    this.buttonInstallNext.Text = "Try Again";
                    this.buttonInstallNext.Visible = this.buttonInstallNext.Enabled = this.bCanExit = true;
                    return;
                }

                this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallRuntimes, this.iDivision);
                this.bwInstallRuntime.RunWorkerAsync();
            }
            catch (Exception error)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), error);
            }
        }
        #endregion

        #region Helper Methods
        /// <summary>
        /// Maps ids 1 to 5 to a registry path, download URL and display name, records the runtime
        /// in RuntimeBeingWorkedUpon, and then rechecks the registry. If the runtime is missing, it
        /// downloads the installer asynchronously or, when a local copy exists, goes straight to
        /// running it. If the runtime is present, it routes a success result into
        /// bwInstallRuntime_Completed. An id outside 1 to 5 leaves the three strings empty.
        /// </summary>
        private void fnDownloadAndInstallMissingRuntime(int iRuntimeId)
        {
            try
            {
                // Enabled on every call, including the already-installed path, where the
                // completion handler disables it again at once.
                this.timerRuntimes.Enabled = true;

                string strRegistryPath = string.Empty;
                string strRuntimeUrl = string.Empty;
                string strRuntimeName = string.Empty;

                if (iRuntimeId == 1)
                {
                    strRegistryPath = this.runtimesManager.strRegistryPath_1;
                    strRuntimeUrl = this.downloadPaths.strRuntimeUrl_1;
                    strRuntimeName = "VC++ 2010 x64";
                }
                else if (iRuntimeId == 2)
                {
                    strRegistryPath = this.runtimesManager.strRegistryPath_2;
                    strRuntimeUrl = this.downloadPaths.strRuntimeUrl_2;
                    strRuntimeName = "VC++ 2010 x86";
                }
                else if (iRuntimeId == 3)
                {
                    strRegistryPath = this.runtimesManager.strRegistryPath_3;
                    strRuntimeUrl = this.downloadPaths.strRuntimeUrl_3;
                    strRuntimeName = "VC++ 2012 x86";
                }
                else if (iRuntimeId == 4)
                {
                    strRegistryPath = this.runtimesManager.strRegistryPath_4;
                    strRuntimeUrl = this.downloadPaths.strRuntimeUrl_4;
                    strRuntimeName = "VC++ 2015-2019 x64";
                }
                else if (iRuntimeId == 5)
                {
                    strRegistryPath = this.runtimesManager.strRegistryPath_5;
                    strRuntimeUrl = this.downloadPaths.strRuntimeUrl_5;
                    strRuntimeName = "VC++ 2015 x86";
                }

                // The local path is derived from the id, so the download target and the local-copy
                // check refer to the same file.
                this.RuntimeBeingWorkedUpon = new KeyValuePair<string, string>(strRuntimeName, this.runtimesManager.fnGetRuntimeLocalPath(iRuntimeId));
                if (!this.runtimesManager.isGivenRuntimeInstalled(strRegistryPath))
                {
                    if (!this.runtimesManager.fnRuntimeInstallerExistsLocally(this.RuntimeBeingWorkedUpon.Value))
                    {
                        GNetworking.fnDownloadFromRemotePath_Async(strRuntimeUrl, this.RuntimeBeingWorkedUpon.Value, new DownloadProgressChangedEventHandler(this.DownloadProgressChanged), new AsyncCompletedEventHandler(this.DownloadCompleted));
                    }
                    else
                    {
                        // Counts as the download step, which keeps three steps per runtime when no
                        // download is needed.
                        this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallRuntimes, this.iDivision);
                        this.bwInstallRuntime.RunWorkerAsync();
                    }
                }
                else
                {
                    // Installed meanwhile (e.g. by an installer that reported failure): go on with the next.
                    this.bwInstallRuntime_Completed(this, new RunWorkerCompletedEventArgs(true, null, false));
                }
            }
            catch (Exception error)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), error);
            }
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Container that holds timerRuntimes and is disposed in Dispose.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// When called with disposing true, disposes the container and with it the timer, then lets
        /// the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.panelMain = new Panel();
            this.panelInformation = new Panel();
            this.panelProgress = new Panel();
            this.labelProgressStatus = new Label();
            this.progressInstallRuntimes = new ProgressBar();
            this.labelInformation = new Label();
            this.linkLabelSkip = new LinkLabel();
            this.panelButtons = new Panel();
            this.buttonInstallNext = new Button();
            this.panelImage = new Panel();
            this.picQuatefenLogo = new PictureBox();
            this.statusStrip = new StatusStrip();
            this.labelCopyright = new ToolStripStatusLabel();
            this.paneTimeline = new Panel();
            this.panelProgressLine_3 = new Panel();
            this.panelProgressLine_2 = new Panel();
            this.panelProgressLine_1 = new Panel();
            this.labelHoverInstallServices = new Label();
            this.labelHoverInstallMongoDb = new Label();
            this.labelHoverInstallRuntimes = new Label();
            this.labelHoverConfigureIIS = new Label();
            this.pictureHoverServicesStatus = new PictureBox();
            this.pictureHoverMongoStatus = new PictureBox();
            this.pictureHoverRuntimesStatus = new PictureBox();
            this.pictureHoverIISStatus = new PictureBox();
            this.pictureHoverServicesLogo = new PictureBox();
            this.pictureHoverMongoLogo = new PictureBox();
            this.pictureHoverRuntimesLogo = new PictureBox();
            this.pictureHoverIISLogo = new PictureBox();
            this.timerRuntimes = new Timer(this.components);
            this.panelMain.SuspendLayout();
            this.panelInformation.SuspendLayout();
            this.panelProgress.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.panelImage.SuspendLayout();
            ((ISupportInitialize)(this.picQuatefenLogo)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.paneTimeline.SuspendLayout();
            ((ISupportInitialize)(this.pictureHoverServicesStatus)).BeginInit();
            ((ISupportInitialize)(this.pictureHoverMongoStatus)).BeginInit();
            ((ISupportInitialize)(this.pictureHoverRuntimesStatus)).BeginInit();
            ((ISupportInitialize)(this.pictureHoverIISStatus)).BeginInit();
            ((ISupportInitialize)(this.pictureHoverServicesLogo)).BeginInit();
            ((ISupportInitialize)(this.pictureHoverMongoLogo)).BeginInit();
            ((ISupportInitialize)(this.pictureHoverRuntimesLogo)).BeginInit();
            ((ISupportInitialize)(this.pictureHoverIISLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.panelInformation);
            this.panelMain.Controls.Add(this.panelImage);
            this.panelMain.Controls.Add(this.statusStrip);
            this.panelMain.Controls.Add(this.paneTimeline);
            this.panelMain.Dock = DockStyle.Fill;
            this.panelMain.Location = new Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new Size(524, 336);
            this.panelMain.TabIndex = 3;
            // 
            // panelInformation
            // 
            this.panelInformation.Controls.Add(this.panelProgress);
            this.panelInformation.Controls.Add(this.labelInformation);
            this.panelInformation.Controls.Add(this.linkLabelSkip);
            this.panelInformation.Controls.Add(this.panelButtons);
            this.panelInformation.Dock = DockStyle.Fill;
            this.panelInformation.Location = new Point(0, 97);
            this.panelInformation.Name = "panelInformation";
            this.panelInformation.Size = new Size(524, 177);
            this.panelInformation.TabIndex = 1;
            // 
            // panelProgress
            // 
            this.panelProgress.Controls.Add(this.labelProgressStatus);
            this.panelProgress.Controls.Add(this.progressInstallRuntimes);
            this.panelProgress.Dock = DockStyle.Bottom;
            this.panelProgress.Location = new Point(0, 87);
            this.panelProgress.Name = "panelProgress";
            this.panelProgress.Size = new Size(524, 50);
            this.panelProgress.TabIndex = 3;
            // 
            // labelProgressStatus
            // 
            this.labelProgressStatus.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.labelProgressStatus.AutoSize = true;
            this.labelProgressStatus.Location = new Point(31, 2);
            this.labelProgressStatus.Name = "labelProgressStatus";
            this.labelProgressStatus.Size = new Size(0, 13);
            this.labelProgressStatus.TabIndex = 1;
            // 
            // progressInstallRuntimes
            // 
            this.progressInstallRuntimes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.progressInstallRuntimes.Location = new Point(34, 18);
            this.progressInstallRuntimes.MarqueeAnimationSpeed = 20;
            this.progressInstallRuntimes.Name = "progressInstallRuntimes";
            this.progressInstallRuntimes.Size = new Size(461, 23);
            this.progressInstallRuntimes.Step = 50;
            this.progressInstallRuntimes.Style = ProgressBarStyle.Continuous;
            this.progressInstallRuntimes.TabIndex = 0;
            this.progressInstallRuntimes.Visible = false;
            // 
            // labelInformation
            // 
            this.labelInformation.Enabled = false;
            this.labelInformation.Location = new Point(31, 35);
            this.labelInformation.Name = "labelInformation";
            this.labelInformation.Size = new Size(464, 36);
            this.labelInformation.TabIndex = 2;
            // 
            // linkLabelSkip
            // 
            this.linkLabelSkip.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.linkLabelSkip.AutoSize = true;
            this.linkLabelSkip.Cursor = Cursors.Hand;
            this.linkLabelSkip.Location = new Point(226, 9);
            this.linkLabelSkip.Name = "linkLabelSkip";
            this.linkLabelSkip.Size = new Size(72, 13);
            this.linkLabelSkip.TabIndex = 1;
            this.linkLabelSkip.TabStop = true;
            this.linkLabelSkip.Text = "Skip this Step";
            this.linkLabelSkip.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelSkip_LinkClicked);
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonInstallNext);
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.Location = new Point(0, 137);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new Size(524, 40);
            this.panelButtons.TabIndex = 0;
            // 
            // buttonInstallNext
            // 
            this.buttonInstallNext.Anchor = AnchorStyles.Right;
            this.buttonInstallNext.AutoSize = true;
            this.buttonInstallNext.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.buttonInstallNext.Location = new Point(447, 8);
            this.buttonInstallNext.Name = "buttonInstallNext";
            this.buttonInstallNext.Size = new Size(44, 23);
            this.buttonInstallNext.TabIndex = 0;
            this.buttonInstallNext.Text = "Install";
            this.buttonInstallNext.UseVisualStyleBackColor = true;
            this.buttonInstallNext.Click += new EventHandler(this.buttonInstallNext_Click);
            // 
            // panelImage
            // 
            this.panelImage.Controls.Add(this.picQuatefenLogo);
            this.panelImage.Dock = DockStyle.Bottom;
            this.panelImage.Location = new Point(0, 274);
            this.panelImage.Name = "panelImage";
            this.panelImage.Size = new Size(524, 40);
            this.panelImage.TabIndex = 2;
            // 
            // picQuatefenLogo
            // 
            this.picQuatefenLogo.Anchor = AnchorStyles.Right;
            this.picQuatefenLogo.Location = new Point(391, 14);
            this.picQuatefenLogo.Margin = new Padding(0);
            this.picQuatefenLogo.Name = "picQuatefenLogo";
            this.picQuatefenLogo.Size = new Size(100, 19);
            this.picQuatefenLogo.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picQuatefenLogo.TabIndex = 8;
            this.picQuatefenLogo.TabStop = false;
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = Color.White;
            this.statusStrip.GripStyle = ToolStripGripStyle.Visible;
            this.statusStrip.Items.AddRange(new ToolStripItem[] {
            this.labelCopyright});
            this.statusStrip.Location = new Point(0, 314);
            this.statusStrip.Margin = new Padding(10);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new Size(524, 22);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 7;
            // 
            // labelCopyright
            // 
            this.labelCopyright.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new Size(509, 17);
            this.labelCopyright.Spring = true;
            // 
            // paneTimeline
            // 
            this.paneTimeline.Controls.Add(this.pictureHoverServicesStatus);
            this.paneTimeline.Controls.Add(this.pictureHoverMongoStatus);
            this.paneTimeline.Controls.Add(this.pictureHoverRuntimesStatus);
            this.paneTimeline.Controls.Add(this.pictureHoverIISStatus);
            this.paneTimeline.Controls.Add(this.labelHoverInstallServices);
            this.paneTimeline.Controls.Add(this.labelHoverInstallMongoDb);
            this.paneTimeline.Controls.Add(this.labelHoverInstallRuntimes);
            this.paneTimeline.Controls.Add(this.labelHoverConfigureIIS);
            this.paneTimeline.Controls.Add(this.pictureHoverServicesLogo);
            this.paneTimeline.Controls.Add(this.pictureHoverMongoLogo);
            this.paneTimeline.Controls.Add(this.pictureHoverRuntimesLogo);
            this.paneTimeline.Controls.Add(this.pictureHoverIISLogo);
            this.paneTimeline.Controls.Add(this.panelProgressLine_3);
            this.paneTimeline.Controls.Add(this.panelProgressLine_2);
            this.paneTimeline.Controls.Add(this.panelProgressLine_1);
            this.paneTimeline.Dock = DockStyle.Top;
            this.paneTimeline.Location = new Point(0, 0);
            this.paneTimeline.Name = "paneTimeline";
            this.paneTimeline.Size = new Size(524, 97);
            this.paneTimeline.TabIndex = 0;
            // 
            // panelProgressLine_3
            // 
            this.panelProgressLine_3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.panelProgressLine_3.BackColor = SystemColors.ButtonShadow;
            this.panelProgressLine_3.Location = new Point(333, 48);
            this.panelProgressLine_3.Name = "panelProgressLine_3";
            this.panelProgressLine_3.Size = new Size(115, 2);
            this.panelProgressLine_3.TabIndex = 37;
            // 
            // panelProgressLine_2
            // 
            this.panelProgressLine_2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.panelProgressLine_2.BackColor = SystemColors.ButtonShadow;
            this.panelProgressLine_2.Location = new Point(206, 48);
            this.panelProgressLine_2.Name = "panelProgressLine_2";
            this.panelProgressLine_2.Size = new Size(113, 2);
            this.panelProgressLine_2.TabIndex = 36;
            // 
            // panelProgressLine_1
            // 
            this.panelProgressLine_1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.panelProgressLine_1.BackColor = SystemColors.ButtonShadow;
            this.panelProgressLine_1.Location = new Point(74, 48);
            this.panelProgressLine_1.Name = "panelProgressLine_1";
            this.panelProgressLine_1.Size = new Size(113, 2);
            this.panelProgressLine_1.TabIndex = 35;
            // 
            // labelHoverInstallServices
            // 
            this.labelHoverInstallServices.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.labelHoverInstallServices.AutoSize = true;
            this.labelHoverInstallServices.Location = new Point(415, 72);
            this.labelHoverInstallServices.Name = "labelHoverInstallServices";
            this.labelHoverInstallServices.Size = new Size(78, 13);
            this.labelHoverInstallServices.TabIndex = 34;
            this.labelHoverInstallServices.Text = "Install Services";
            this.labelHoverInstallServices.Click += new EventHandler(this.labelHoverInstallServices_Click);
            // 
            // labelHoverInstallMongoDb
            // 
            this.labelHoverInstallMongoDb.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.labelHoverInstallMongoDb.AutoSize = true;
            this.labelHoverInstallMongoDb.Location = new Point(285, 72);
            this.labelHoverInstallMongoDb.Name = "labelHoverInstallMongoDb";
            this.labelHoverInstallMongoDb.Size = new Size(85, 13);
            this.labelHoverInstallMongoDb.TabIndex = 33;
            this.labelHoverInstallMongoDb.Text = "Install MongoDB";
            this.labelHoverInstallMongoDb.Click += new EventHandler(this.labelHoverInstallMongoDb_Click);
            // 
            // labelHoverInstallRuntimes
            // 
            this.labelHoverInstallRuntimes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.labelHoverInstallRuntimes.AutoSize = true;
            this.labelHoverInstallRuntimes.Location = new Point(151, 72);
            this.labelHoverInstallRuntimes.Name = "labelHoverInstallRuntimes";
            this.labelHoverInstallRuntimes.Size = new Size(81, 13);
            this.labelHoverInstallRuntimes.TabIndex = 32;
            this.labelHoverInstallRuntimes.Text = "Install Runtimes";
            // 
            // labelHoverConfigureIIS
            // 
            this.labelHoverConfigureIIS.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.labelHoverConfigureIIS.AutoSize = true;
            this.labelHoverConfigureIIS.Location = new Point(34, 72);
            this.labelHoverConfigureIIS.Name = "labelHoverConfigureIIS";
            this.labelHoverConfigureIIS.Size = new Size(68, 13);
            this.labelHoverConfigureIIS.TabIndex = 23;
            this.labelHoverConfigureIIS.Text = "Configure IIS";
            this.labelHoverConfigureIIS.Click += new EventHandler(this.labelHoverConfigureIIS_Click);
            // 
            // pictureHoverServicesStatus
            // 
            this.pictureHoverServicesStatus.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.pictureHoverServicesStatus.Location = new Point(447, 42);
            this.pictureHoverServicesStatus.Name = "pictureHoverServicesStatus";
            this.pictureHoverServicesStatus.Size = new Size(15, 15);
            this.pictureHoverServicesStatus.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureHoverServicesStatus.TabIndex = 31;
            this.pictureHoverServicesStatus.TabStop = false;
            this.pictureHoverServicesStatus.Click += new EventHandler(this.pictureHoverServicesStatus_Click);
            // 
            // pictureHoverMongoStatus
            // 
            this.pictureHoverMongoStatus.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.pictureHoverMongoStatus.Location = new Point(318, 42);
            this.pictureHoverMongoStatus.Name = "pictureHoverMongoStatus";
            this.pictureHoverMongoStatus.Size = new Size(15, 15);
            this.pictureHoverMongoStatus.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureHoverMongoStatus.TabIndex = 30;
            this.pictureHoverMongoStatus.TabStop = false;
            this.pictureHoverMongoStatus.Click += new EventHandler(this.pictureHoverMongoStatus_Click);
            // 
            // pictureHoverRuntimesStatus
            // 
            this.pictureHoverRuntimesStatus.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.pictureHoverRuntimesStatus.Location = new Point(186, 40);
            this.pictureHoverRuntimesStatus.Name = "pictureHoverRuntimesStatus";
            this.pictureHoverRuntimesStatus.Size = new Size(20, 20);
            this.pictureHoverRuntimesStatus.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureHoverRuntimesStatus.TabIndex = 29;
            this.pictureHoverRuntimesStatus.TabStop = false;
            // 
            // pictureHoverIISStatus
            // 
            this.pictureHoverIISStatus.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.pictureHoverIISStatus.Location = new Point(59, 42);
            this.pictureHoverIISStatus.Name = "pictureHoverIISStatus";
            this.pictureHoverIISStatus.Size = new Size(15, 15);
            this.pictureHoverIISStatus.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureHoverIISStatus.TabIndex = 28;
            this.pictureHoverIISStatus.TabStop = false;
            this.pictureHoverIISStatus.Click += new EventHandler(this.pictureHoverIISStatus_Click);
            // 
            // pictureHoverServicesLogo
            // 
            this.pictureHoverServicesLogo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.pictureHoverServicesLogo.Location = new Point(443, 11);
            this.pictureHoverServicesLogo.Name = "pictureHoverServicesLogo";
            this.pictureHoverServicesLogo.Size = new Size(23, 23);
            this.pictureHoverServicesLogo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureHoverServicesLogo.TabIndex = 27;
            this.pictureHoverServicesLogo.TabStop = false;
            this.pictureHoverServicesLogo.Click += new EventHandler(this.pictureHoverServicesLogo_Click);
            // 
            // pictureHoverMongoLogo
            // 
            this.pictureHoverMongoLogo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.pictureHoverMongoLogo.Location = new Point(314, 11);
            this.pictureHoverMongoLogo.Name = "pictureHoverMongoLogo";
            this.pictureHoverMongoLogo.Size = new Size(23, 23);
            this.pictureHoverMongoLogo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureHoverMongoLogo.TabIndex = 26;
            this.pictureHoverMongoLogo.TabStop = false;
            this.pictureHoverMongoLogo.Click += new EventHandler(this.pictureHoverMongoLogo_Click);
            // 
            // pictureHoverRuntimesLogo
            // 
            this.pictureHoverRuntimesLogo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.pictureHoverRuntimesLogo.Location = new Point(185, 11);
            this.pictureHoverRuntimesLogo.Name = "pictureHoverRuntimesLogo";
            this.pictureHoverRuntimesLogo.Size = new Size(23, 23);
            this.pictureHoverRuntimesLogo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureHoverRuntimesLogo.TabIndex = 25;
            this.pictureHoverRuntimesLogo.TabStop = false;
            // 
            // pictureHoverIISLogo
            // 
            this.pictureHoverIISLogo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.pictureHoverIISLogo.Location = new Point(56, 11);
            this.pictureHoverIISLogo.Name = "pictureHoverIISLogo";
            this.pictureHoverIISLogo.Size = new Size(23, 23);
            this.pictureHoverIISLogo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureHoverIISLogo.TabIndex = 24;
            this.pictureHoverIISLogo.TabStop = false;
            this.pictureHoverIISLogo.Click += new EventHandler(this.pictureHoverIISLogo_Click);
            // 
            // timerRuntimes
            // 
            this.timerRuntimes.Interval = 500;
            this.timerRuntimes.Tick += new EventHandler(this.timerRuntimes_Tick);
            // 
            // FormRuntimesInstallation
            // 
            this.AcceptButton = this.buttonInstallNext;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ClientSize = new Size(524, 336);
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(540, 375);
            this.Name = "FormRuntimesInstallation";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FormIISInstallation";
            this.FormClosing += new FormClosingEventHandler(this.FormRuntimesInstallation_FormClosing);
            this.Load += new EventHandler(this.FormRuntimesInstallation_Load);
            this.Shown += new EventHandler(this.FormRuntimesInstallation_Shown);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.panelInformation.ResumeLayout(false);
            this.panelInformation.PerformLayout();
            this.panelProgress.ResumeLayout(false);
            this.panelProgress.PerformLayout();
            this.panelButtons.ResumeLayout(false);
            this.panelButtons.PerformLayout();
            this.panelImage.ResumeLayout(false);
            this.panelImage.PerformLayout();
            ((ISupportInitialize)(this.picQuatefenLogo)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paneTimeline.ResumeLayout(false);
            this.paneTimeline.PerformLayout();
            ((ISupportInitialize)(this.pictureHoverServicesStatus)).EndInit();
            ((ISupportInitialize)(this.pictureHoverMongoStatus)).EndInit();
            ((ISupportInitialize)(this.pictureHoverRuntimesStatus)).EndInit();
            ((ISupportInitialize)(this.pictureHoverIISStatus)).EndInit();
            ((ISupportInitialize)(this.pictureHoverServicesLogo)).EndInit();
            ((ISupportInitialize)(this.pictureHoverMongoLogo)).EndInit();
            ((ISupportInitialize)(this.pictureHoverRuntimesLogo)).EndInit();
            ((ISupportInitialize)(this.pictureHoverIISLogo)).EndInit();
            this.ResumeLayout(false);
        }

        private Panel panelMain;
        private Panel panelImage;
        private Panel panelInformation;
        private Panel paneTimeline;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel labelCopyright;
        private Panel panelProgressLine_3;
        private Panel panelProgressLine_2;
        private Panel panelProgressLine_1;
        private Label labelHoverInstallServices;
        private Label labelHoverInstallMongoDb;
        private Label labelHoverInstallRuntimes;
        private Label labelHoverConfigureIIS;
        private PictureBox pictureHoverServicesStatus;
        private PictureBox pictureHoverMongoStatus;
        private PictureBox pictureHoverRuntimesStatus;
        private PictureBox pictureHoverIISStatus;
        private PictureBox pictureHoverServicesLogo;
        private PictureBox pictureHoverMongoLogo;
        private PictureBox pictureHoverRuntimesLogo;
        private PictureBox pictureHoverIISLogo;
        private Panel panelButtons;
        private Label labelInformation;
        private LinkLabel linkLabelSkip;
        private PictureBox picQuatefenLogo;
        private Panel panelProgress;
        private Button buttonInstallNext;
        private Label labelProgressStatus;
        /// <summary>
        /// Hidden until an install starts; its Maximum feeds iDivision.
        /// </summary>
        private ProgressBar progressInstallRuntimes;
        /// <summary>
        /// UI-thread timer that drives the dot animation in labelProgressStatus.
        /// </summary>
        private Timer timerRuntimes;

        #endregion
    }
}
