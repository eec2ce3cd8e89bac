/*
 * Runs the MongoDB step of a setup sequence whose timeline shows IIS, runtimes, MongoDB and
 * services, and installs MongoDB Server when asked. When the form is shown it picks one of four
 * states (opened by the user, skip configured, already installed, missing) and sets the caption of
 * buttonInstallNext, which the click handler then treats as its state. Install opens a
 * configuration dialog, downloads the archive through mongoManager callbacks if it is absent, and
 * then runs bwInstallMongo, whose DoWork walks a fixed chain of installer steps and stops at the
 * first one that fails. bwInstallMongo_Completed decides success by asking whether the server is
 * now installed, then either offers Next or Close, or restores the controls under a Try Again
 * caption. bCanExit is false while work runs, so the closing handler can refuse to close the form
 * in wizard mode.
 */
namespace RenneNo.Winforms.Views
{
    using RenneNo.Core.Appliance;
    using RenneNo.Core.Models;
    using RenneNo.Core.Logging;
    using RenneNo.Winforms.Themes;
    using RenneNo.Winforms.Util;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.IO;
    using System.Reflection;
    using System.Net;
    using System.Collections.Generic;
    using System.Drawing;

    public partial class FormMongoInstallation : Form
    {
        /// <summary>
        /// Current theme, read in Load; its fonts and colours are reused later for the progress
        /// label and the timeline lines.
        /// </summary>
        private Theme theme;
        /// <summary>
        /// Gates closing when the form runs as a wizard step. Install and Try Again set it to
        /// false, and every path that ends a download or an install run sets it back to true.
        /// </summary>
        private bool bCanExit;

        /// <summary>
        /// Background worker for the install chain. It is created and wired once in the
        /// constructor. A BackgroundWorker throws if RunWorkerAsync is called while it is still
        /// busy, and the Install button is hidden during a run, so a second start can only follow a
        /// completed one.
        /// </summary>
        private BackgroundWorker bwInstallMongo;

        /// <summary>
        /// Shared configuration, source of the icon folder, the product name and the skip-MongoDB
        /// flag.
        /// </summary>
        private ApplicationConfiguration applicationConfiguration;
        private MongoManager mongoManager;
        /// <summary>
        /// Settings entered in FormMongoDBConfiguration on Install. Try Again does not reopen that
        /// dialog and runs the chain again with the same values.
        /// </summary>
        private MongoInput mongoInput;

        /// <summary>
        /// True when the user opened this form on its own rather than reaching it as a wizard step.
        /// It hides the skip link, locks the timeline, turns the final caption into Close and
        /// switches off the close guard.
        /// </summary>
        private bool bInvokedByUser;
        /// <summary>
        /// Helper through which the worker and the download callbacks write text, progress, images
        /// and state to controls.
        /// </summary>
        private CrossThreadOperator crossThreadOperator;
        /// <summary>
        /// Amount added to the progress bar for each finished step. DoWork sets it from the number
        /// of steps about to run.
        /// </summary>
        private int iDivision;

        /// <summary>
        /// Whether the MongoDB archive is already on disk. It is checked again at the start of
        /// DoWork, which reports a download failure when the archive is missing.
        /// </summary>
        private bool bIsZipDownloaded;

        /// <summary>
        /// Sites offered for the settings copy. The checked list box is filled from this list in
        /// the same order, so a checked index in the box is also an index into this list.
        /// </summary>
        private List<QuatefenSite> quatefenSites;

        public FormMongoInstallation()
        {
            // Controls must exist before anything below touches the form, because the cross-thread
            // operator is bound to this form.
            InitializeComponent();
            this.applicationConfiguration = ApplicationConfiguration.GetInstance();
            this.mongoManager = MongoManager.GetInstance();
            this.crossThreadOperator = CrossThreadOperator.GetCrossThreadOperator(this);
            this.bwInstallMongo = new BackgroundWorker();
            this.bwInstallMongo.DoWork += bwInstallMongo_DoWork;
            this.bwInstallMongo.RunWorkerCompleted += bwInstallMongo_Completed;
            // Closing is allowed until an install starts.
            this.bCanExit = true;

            this.bInvokedByUser = false;
        }

        /// <summary>
        /// Runs the default constructor first, so every worker wiring and default above is in place
        /// before the flag is overwritten.
        /// </summary>
        public FormMongoInstallation(bool bInvokedByUser) : this()
        {
            this.bInvokedByUser = bInvokedByUser;
        }

        #region EVENT HANDLERS

        #region FORM EVENTS

        /// <summary>
        /// Applies the theme and the step icons, marks MongoDB as the current step and, in user
        /// mode, locks the timeline. Any failure, such as a missing icon file for Image.FromFile,
        /// is logged and the form still opens.
        /// </summary>
        private void FormMongoInstallation_Load(object sender, EventArgs e)
        {
            try
            {
                this.theme = ThemeManager.fnGetCurrentTheme();
                ThemeManager.fnApplyTheme(this.theme, this);
                ThemeManager.fnSetCopyrightMessage(this.labelCopyright, this.theme.lightFont, this.theme.copyrightColor);
                this.picQuatefenLogo.Image = this.theme.quatefenImage;

                this.pictureHoverIISLogo.Image = Image.FromFile(this.applicationConfiguration.strIconsPath + "IIS.png");
                this.pictureHoverRuntimesLogo.Image = Image.FromFile(this.applicationConfiguration.strIconsPath + "Runtimes.png");
                this.pictureHoverMongoLogo.Image = Image.FromFile(this.applicationConfiguration.strIconsPath + "MongoDB.png");
                this.pictureHoverServicesLogo.Image = Image.FromFile(this.applicationConfiguration.strIconsPath + "Services.png");

                this.labelProgressStatus.Font = theme.lightFont;

                // MongoDB is the third of four steps: the two lines leading up to it are drawn as
                // done, and the line towards services is drawn as not done.
                this.panelProgressLine_1.BackColor = theme.progressLineDoneColor;
                this.panelProgressLine_2.BackColor = theme.progressLineDoneColor;
                this.panelProgressLine_3.BackColor = theme.progressLineUndoneColor;

                this.labelHoverInstallMongoDb.Font = this.theme.boldFont;

                // In user mode the timeline is for display only: each control in it is disabled so
                // its navigation click handlers cannot fire, the word Hover is removed from the
                // names that contain it, and the skip link is hidden.
                if (this.bInvokedByUser)
                {
                    this.linkLabelSkip.Visible = false;
                    foreach (Control control in this.paneTimeline.Controls)
                    {
                        if (control.Name.Contains("Hover"))
                        {
                            control.Name = control.Name.Replace("Hover", "");
                        }
                        control.Enabled = false;
                    }
                }

                // Moves the logo so its right edge lines up with the right edge of the Install
                // button, then centres the form again after these layout changes.
                this.picQuatefenLogo.Left = this.buttonInstallNext.Right - this.picQuatefenLogo.Width;
                this.CenterToScreen();

            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Chooses the screen state once the form is visible, then sets the status icons of the
        /// other three steps from live checks of IIS, the runtimes and the services. Exceptions are
        /// logged, so a failed check can leave later icons unset.
        /// </summary>
        private void FormMongoInstallation_Shown(object sender, EventArgs e)
        {
            try
            {
                // User mode always offers Install, even when MongoDB is present, and offers the
                // hybrid-service checkbox without checking whether GHS is installed.
                if (bInvokedByUser)
                {
                    this.labelInformation.Text = "MongoDB Server v4.x is missing. Click on \"Install\" to proceed with installing MongoDB on this appliance. Click on \"Skip this Step\" to temporarily or permanently skip detection and installation of MongoDB.";
                    this.checkBoxCopyToHybridService.Enabled = true;
                    this.pictureHoverMongoStatus.Image = Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Active.png"));
                    this.buttonInstallNext.Text = "Install";
                    this.buttonInstallNext.Visible = true;
                    this.buttonInstallNext.Enabled = true;
                }
                else if (this.applicationConfiguration.bSkipMongo == true)
                {
                    this.pictureHoverMongoStatus.Image = Image.FromFile(applicationConfiguration.strIconsPath + "Progress_Skip.png");
                    this.checkBoxCopyToHybridService.Enabled = false;
                    this.checkBoxCopyToHybridService.Visible = false;
                    this.labelMongoSitesCopy.Visible = false;
                    this.checkedListBoxSites.Enabled = false;
                    this.checkedListBoxSites.Visible = false;
                }
                else if (this.mongoManager.isMongoServerInstalled())
                {
                    this.labelInformation.Text = "MongoDB Server is already installed. Click on \"Next\" to move to the next step.";
                    this.checkBoxCopyToHybridService.Enabled = false;
                    this.checkBoxCopyToHybridService.Visible = false;
                    this.labelMongoSitesCopy.Visible = false;
                    this.checkedListBoxSites.Enabled = false;
                    this.checkedListBoxSites.Visible = false;
                    this.pictureHoverMongoStatus.Image = Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Done.png"));
                    this.linkLabelSkip.Visible = false;
                    this.buttonInstallNext.Text = "Next >";
                    this.buttonInstallNext.Visible = true;
                    this.buttonInstallNext.Enabled = true;
                }
                else
                {
                    this.labelInformation.Text = "MongoDB Server v4.x is missing. Click on \"Install\" to proceed with installing MongoDB on this appliance.";
                    // The hybrid-service option is offered only when isGHSInstalled reports true.
                    // Hiding the checkbox does not clear it, and it starts out checked in the
                    // designer.
                    if (WindowsServicesManager.GetInstance().isGHSInstalled())
                    {
                        this.checkBoxCopyToHybridService.Enabled = true;
                        this.checkBoxCopyToHybridService.Visible = true;
                    }
                    else
                    {
                        this.checkBoxCopyToHybridService.Enabled = false;
                        this.checkBoxCopyToHybridService.Visible = false;
                    }

                    // Fills the list box afresh from the sites found on the machine, clearing it
                    // first so a second Shown does not add duplicates. With a null or empty result
                    // the copy option is hidden.
                    this.quatefenSites = new Core.Sites.ExistingSitesManager().fnGetAllQuatefenSites();
                    if (this.quatefenSites != null && this.quatefenSites.Count > 0)
                    {
                        if (this.checkedListBoxSites.Items.Count > 0)
                        {
                            this.checkedListBoxSites.Items.Clear();
                        }
                        this.quatefenSites.ForEach(site => { this.checkedListBoxSites.Items.Add(site.strSiteName); });
                        this.labelMongoSitesCopy.Visible = true;
                        this.checkedListBoxSites.Enabled = true;
                        this.checkedListBoxSites.Visible = true;
                    }
                    else
                    {
                        this.labelMongoSitesCopy.Visible = false;
                        this.checkedListBoxSites.Enabled = false;
                        this.checkedListBoxSites.Visible = false;
                    }

                    this.pictureHoverMongoStatus.Image = Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Active.png"));
                    this.buttonInstallNext.Text = "Install";
                    this.buttonInstallNext.Visible = true;
                    this.buttonInstallNext.Enabled = true;
                }

                var iisManager = Core.Appliance.IISManager.GetInstance();
                var bIISInstalled = iisManager.isInstalled();
                var bIISComponentsEnabled = iisManager.areAllComponentsEnabled();
                // IIS counts as done only when it is installed and all of its components are
                // enabled. Either check failing shows the error icon.
                if (bIISInstalled == false || bIISComponentsEnabled == false)
                {
                    this.pictureHoverIISStatus.Image = Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Error.png"));
                }
                else
                {
                    this.pictureHoverIISStatus.Image = Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Done.png"));
                }

                var runtimesManager = Core.Appliance.RuntimesManager.GetInstance();
                // Runtimes count as done only when all four registry paths report an installed
                // runtime. Because of the short-circuit, the first missing one stops the remaining
                // checks.
                if (runtimesManager.isGivenRuntimeInstalled(runtimesManager.strRegistryPath_1)
                    && runtimesManager.isGivenRuntimeInstalled(runtimesManager.strRegistryPath_2)
                    && runtimesManager.isGivenRuntimeInstalled(runtimesManager.strRegistryPath_3)
                    && runtimesManager.isGivenRuntimeInstalled(runtimesManager.strRegistryPath_4))
                {
                    this.pictureHoverRuntimesStatus.Image = Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Done.png"));
                }
                else
                {
                    this.pictureHoverRuntimesStatus.Image = Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Error.png"));
                }

                var serviceManager = Core.Appliance.WindowsServicesManager.GetInstance();
                // Services need both GHS and GDSS. When either is missing the icon shows inactive,
                // not error, so that step reads as not yet reached.
                if (serviceManager.isGHSInstalled() && serviceManager.isGDSSInstalled())
                {
                    this.pictureHoverServicesStatus.Image = Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Done.png"));
                }
                else
                {
                    this.pictureHoverServicesStatus.Image = Image.FromFile(applicationConfiguration.strIconsPath + "Progress_Inactive.png");
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// In wizard mode a close is handed to FormNavigator.fnHideApplication when bCanExit is
        /// true and cancelled when it is false, which is the case during a download or install. In
        /// user mode this handler does nothing, so closing is not blocked here.
        /// </summary>
        private void FormMongoInstallation_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.bInvokedByUser == false)
            {
                if (bCanExit == true)
                {
                    FormNavigator.fnHideApplication(this, e, bCanExit);
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        #endregion FORM EVENTS

        #region USER CONTROL EVENTS

        #region IIS

        /// <summary>
        /// The logo, status icon and label of each timeline step share one target. These three go
        /// to IIS configuration; they are disabled in user mode.
        /// </summary>
        private void pictureHoverIISLogo_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, (int)FormNavigationIndex.IISConfiguration);
        }

        private void pictureHoverIISStatus_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, (int)FormNavigationIndex.IISConfiguration);
        }

        private void labelHoverConfigureIIS_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, (int)FormNavigationIndex.IISConfiguration);
        }

        #endregion IIS

        #region RUNTIMES

        /// <summary>
        /// Logo, status icon and label of the runtimes step all open the runtimes form.
        /// </summary>
        private void pictureHoverRuntimesLogo_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, (int)FormType.FormInstallRuntimes);
        }

        private void pictureHoverRuntimesStatus_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, (int)FormType.FormInstallRuntimes);
        }

        private void labelHoverInstallRuntimes_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, (int)FormType.FormInstallRuntimes);
        }

        #endregion RUNTIMES

        #region SERVICES

        /// <summary>
        /// Logo, status icon and label of the services step all open the services form.
        /// </summary>
        private void pictureHoverServicesLogo_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, (int)FormType.FormInstallServices);
        }

        private void pictureHoverServicesStatus_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, (int)FormType.FormInstallServices);
        }

        private void labelHoverInstallServices_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, (int)FormType.FormInstallServices);
        }

        #endregion SERVICES

        #region MOMGODB

        /// <summary>
        /// Dims the form behind a three-way question. Yes saves the skip flag and moves to the
        /// services step, so later runs show the skip state. No moves on without saving anything.
        /// Cancel only removes the overlay and stays on this form.
        /// </summary>
        private void linkLabelSkip_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FormNavigator.fnShowDarkOverlay(this);
            var messageBoxResult = MessageBox.Show($"If you do not plan to install Quatefen Workspace on this appliance, you can choose to skip MongoDB Server detection/installation.{Environment.NewLine}{Environment.NewLine}Click on 'Yes' to always skip this screen. (You will still be able to install MongoDB at a later stage){Environment.NewLine}Click on 'No' to keep showing this screen in the future. (You won't be able to use this application further without installing MongoDB){Environment.NewLine}Click on 'Cancel' to close this dialog box.", "Always Skip MongoDB?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (messageBoxResult == DialogResult.Yes)
            {
                ApplicationConfiguration.GetInstance().fnChangeSkipMongoValue(true);
                FormNavigator.fnNavigateToForm(this, (int)FormType.FormInstallServices);
            }
            else if (messageBoxResult == DialogResult.No)
            {
                FormNavigator.fnNavigateToForm(this, (int)FormType.FormInstallServices);
            }
            else
            {
                FormNavigator.fnRemoveDarkOverlay(this);
            }
        }

        /// <summary>
        /// The button caption is the state machine: Install, Try Again, Next &gt; and Close each
        /// lead to a different action. The captions are set in the Shown handler and in
        /// bwInstallMongo_Completed, so any renamed caption must be changed in all three places.
        /// </summary>
        private void buttonInstallNext_Click(object sender, EventArgs e)
        {
            try
            {
                switch (this.buttonInstallNext.Text)
                {
                    case "Install":
                        // The overlay is removed as soon as the modal dialog returns. Only an OK
                        // result starts an install; any other result leaves the form as it was.
                        FormMongoDBConfiguration formMongoDBConfiguration = new FormMongoDBConfiguration();
                        FormNavigator.fnNavigateToFormModal(this, formMongoDBConfiguration);
                        FormNavigator.fnRemoveDarkOverlay(this);
                        if (formMongoDBConfiguration.DialogResult.Equals(DialogResult.OK))
                        {
                            this.mongoInput = formMongoDBConfiguration.mongoInput;
                            this.labelInformation.Text = $"{this.applicationConfiguration.strProductName} is now installing MongoDB Server on the Appliance. This process typically takes 5 to 7 minutes.";
                            // From here on the close guard holds and the user cannot restart or
                            // skip. The controls stay locked until a completion handler restores
                            // them.
                            this.bCanExit = false;
                            this.pictureHoverMongoStatus.Image = Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Active.png"));
                            this.buttonInstallNext.Visible = false;
                            this.buttonInstallNext.Enabled = false;
                            this.progressInstallMongo.Visible = true;
                            this.linkLabelSkip.Enabled = false;
                            this.linkLabelSkip.Visible = false;
                            if (this.checkBoxCopyToHybridService.Visible)
                            {
                                this.checkBoxCopyToHybridService.Enabled = false;
                            }
                            if (this.checkedListBoxSites.Visible)
                            {
                                this.checkedListBoxSites.Enabled = false;
                            }
                            // Resets the bar so a repeated run starts from empty, and starts the
                            // timer that animates the trailing dots of the status text.
                            this.progressInstallMongo.Value = this.progressInstallMongo.Minimum;
                            this.timerMongo.Enabled = true;
                            this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "Checking if MongoDB Binaries exist.....");
                            this.bIsZipDownloaded = this.mongoManager.isZipDownloaded();
                            // Without the archive, the download runs through the two callbacks
                            // below, and DownloadCompleted starts the worker when it succeeds.
                            // With the archive already present, one step of progress is counted
                            // here and the worker starts at once.
                            if (this.bIsZipDownloaded == false)
                            {
                                this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "Downloading MongoDB.....");
                                this.mongoManager.fnDownloadMongoRemote(DownloadProgressChanged, DownloadCompleted);
                            }
                            else
                            {
                                this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallMongo, this.iDivision);
                                this.bwInstallMongo.RunWorkerAsync();
                            }
                        }
                        break;
                    // Repeats the locking done for Install, but skips both the dialog and the
                    // download. It reuses the previous mongoInput, and DoWork reports a download
                    // failure if the archive is still missing.
                    case "Try Again":
                        this.labelInformation.Text = $"{this.applicationConfiguration.strProductName} is now installing MongoDB Server on the Appliance. This process typically takes 5 to 7 minutes.";
                        this.bCanExit = false;
                        this.pictureHoverMongoStatus.Image = Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Active.png"));
                        this.buttonInstallNext.Visible = false;
                        this.buttonInstallNext.Enabled = false;
                        this.progressInstallMongo.Visible = true;
                        this.linkLabelSkip.Enabled = false;
                        this.linkLabelSkip.Visible = false;
                        if (this.checkBoxCopyToHybridService.Visible)
                        {
                            this.checkBoxCopyToHybridService.Enabled = false;
                        }
                        if (this.checkedListBoxSites.Visible)
                        {
                            this.checkedListBoxSites.Enabled = false;
                        }
                        this.progressInstallMongo.Value = this.progressInstallMongo.Minimum;
                        this.timerMongo.Enabled = true;
                        this.bwInstallMongo.RunWorkerAsync();
                        break;
                    case "Next >":
                        FormNavigator.fnNavigateToForm(this, (int)FormType.FormInstallServices);
                        break;
                    case "Close":
                        this.Close();
                        break;
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Used to update the download speed and received data while file is downloading
        /// </summary>
        private void DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            try
            {
                if (e.ProgressPercentage > 0)
                {
                    // Sizes are shown in whole kilobytes by integer division, so 5,242,880 bytes
                    // received out of 10,485,760 appears as 5120 / 10240 kB. Updates reporting
                    // zero percent are ignored.
                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, $"Downloading '{"MongoDB Server"}' - {(e.BytesReceived / 1024).ToString()} / {(e.TotalBytesToReceive / 1024).ToString()} kB downloaded.");
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Used to do something after file has been downloaded.
        /// </summary>
        private void DownloadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                // Cancelled and failed downloads stop the dot animation and leave their message in
                // place. A successful download counts one step and hands over to the worker.
                if (e.Cancelled)
                {
                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "Downloading of MongoDB Server cancelled.");
                    this.timerMongo.Enabled = false;
                }
                else if (e.Error != null)
                {
                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "Unable to download MongoDB Server.");
                    this.timerMongo.Enabled = false;
                }
                else
                {
                    this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallMongo, this.iDivision);
                    this.bwInstallMongo.RunWorkerAsync();
                }
                if (e.Cancelled || e.Error != null)
                {
                    // The button keeps its "Install" caption, so the next click downloads again.
                    fnEnableControlsAfterFailure();
                    this.bCanExit = true;
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Fires every 500 ms. A status ending in five dots loses them, and one dot is added on
        /// each following tick. For example, "Downloading MongoDB....." becomes "Downloading
        /// MongoDB", then "Downloading MongoDB." and so on, until five dots are reached and cleared
        /// again.
        /// </summary>
        private void timerMongo_Tick(object sender, EventArgs e)
        {
            try
            {
                if (this.labelProgressStatus.Text.Contains("....."))
                {
                    // Replace removes every run of five dots in the text, not only the trailing
                    // one.
                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, this.labelProgressStatus.Text.Replace(".....", ""));
                }
                else
                {
                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, this.labelProgressStatus.Text += ".");
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }
        #endregion MOMGODB

        #endregion USER CONTROL EVENTS

        #region BACKGROUND WORKERS

        /// <summary>
        /// Runs the install as a chain in which each step starts only if the one before succeeded.
        /// On the first failure it writes that step's message and returns. Exceptions are logged
        /// here, so the completion handler never sees them as an error.
        /// </summary>
        private void bwInstallMongo_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The base chain counts as 12 parts, plus one for each optional copy. With both
                // copies the divisor is 14, so with the default Maximum of 100 each step adds 100
                // / 14 = 7 by integer division; with neither it is 100 / 12 = 8.
                var iTasks = 12;
                if (this.checkBoxCopyToHybridService.Checked)
                {
                    iTasks += 1;
                }
                if(this.checkedListBoxSites.CheckedItems != null && this.checkedListBoxSites.CheckedItems.Count > 0)
                {
                    iTasks += 1;
                }
                this.iDivision = this.progressInstallMongo.Maximum / iTasks;
                this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "Initialising.....");
                var strConfigFilePath = string.Empty;

                this.bIsZipDownloaded = this.mongoManager.isZipDownloaded();
                if (this.bIsZipDownloaded == true)
                {
                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "Unzipping MongoDB.....");
                    if (this.mongoManager.fnUnzip() == true)
                    {
                        this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallMongo, this.iDivision);
                        this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "Verifying MongoDB Files.....");
                        if (this.mongoManager.fnVerifyUnzippedFiles() == true)
                        {
                            this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallMongo, this.iDivision);
                            this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "Moving MongoDB files.....");
                            if (this.mongoManager.fnMoveUnzippedFiles() == true)
                            {
                                this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallMongo, this.iDivision);
                                this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "Creating Data and Log Directories.....");
                                // Both directories must be created. Because of the short-circuit,
                                // a failed data path skips creation of the log path.
                                if (this.mongoManager.fnCreateDataPath(this.mongoInput) == true && this.mongoManager.fnCreateLogPath(this.mongoInput) == true)
                                {
                                    this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallMongo, this.iDivision);
                                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "Creating .cfg file.....");
                                    // The config path returned here is passed on to the service
                                    // installation. An empty or null path stops the chain at this
                                    // step.
                                    strConfigFilePath = this.mongoManager.fnCreateCfgFile(this.mongoManager.fnMongoInputToConfig(this.mongoInput), true);
                                    if (string.IsNullOrEmpty(strConfigFilePath) == false)
                                    {
                                        this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallMongo, this.iDivision);
                                        this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "Making entry into System Registry.....");
                                        if (this.mongoManager.fnMakeRegistryEntry() == true)
                                        {
                                            this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallMongo, this.iDivision);
                                            this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "Installing MongoDB Server as a Windows Service.....");
                                            // The service name and display name come from the
                                            // configuration dialog. The same service name is then
                                            // used to start the service.
                                            if (this.mongoManager.fnInstallMongoAsService(strConfigFilePath, this.mongoInput.strServiceName, this.mongoInput.strServiceDisplayName) == true)
                                            {
                                                this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallMongo, this.iDivision);
                                                this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "Starting MongoDB Service.....");
                                                if (this.mongoManager.fnStartMongoService(this.mongoInput.strServiceName) == true)
                                                {
                                                    this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallMongo, this.iDivision);
                                                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "Adding User to Database...");
                                                    if (this.mongoManager.fnAddSuperUserToMongo(this.mongoInput) == true)
                                                    {
                                                        this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallMongo, this.iDivision);
                                                        this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "Saving config data to file.....");
                                                        if (this.mongoManager.fnSaveConfigDataToFile(this.mongoInput) == true)
                                                        {
                                                            // The core install ends here. The copies below are
                                                            // optional and are counted in iTasks only when
                                                            // selected.
                                                            this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallMongo, this.iDivision);

                                                            //Copy settings to GHS if user has checked the checkbox
                                                            if (this.checkBoxCopyToHybridService.Checked)
                                                            {
                                                                this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "Copying settings to Quatefen Hybrid Service.....");
                                                                if (this.mongoManager.fnCopySettingsToHybridService(this.mongoInput) == true)
                                                                {
                                                                    this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallMongo, this.iDivision);

                                                                    // The sites copy runs only inside the hybrid-service
                                                                    // branch, after that copy has succeeded. With the
                                                                    // checkbox cleared, checked sites are not copied.
                                                                    if(this.checkedListBoxSites.CheckedItems != null && this.checkedListBoxSites.CheckedItems.Count > 0)
                                                                    {
                                                                        this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "Copying settings to selected Quatefen sites.....");
                                                                        var lstQuatefenSites = new List<QuatefenSite>();
                                                                        // The indices line up with quatefenSites because the
                                                                        // list box was filled from that same list, in the
                                                                        // same order, when the form was shown.
                                                                        foreach(int i in this.checkedListBoxSites.CheckedIndices)
                                                                        {
                                                                            lstQuatefenSites.Add(quatefenSites[i]);
                                                                        }
                                                                        // A failed sites copy only writes its message.
                                                                        // Nothing follows it in the chain, so the run ends
                                                                        // either way.
                                                                        if(this.mongoManager.fnCopySettingsToSites(lstQuatefenSites, this.mongoInput))
                                                                        {
                                                                            this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallMongo, this.iDivision);
                                                                        }
                                                                        else
                                                                        {
                                                                            this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "Failed to copy settings to selected Quatefen sites.");
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "Failed to copy settings to Quatefen Hybrid Service.");
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "Failed to save configuration Data to file.");
                                                        }
                                                    }
                                                    else
                                                    {
                                                        this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "Failed to Add user to database.");
                                                    }
                                                }
                                                else
                                                {
                                                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "Failed to Start MongoDB Service.");
                                                }
                                            }
                                            else
                                            {
                                                this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "Failed to Install MongoDB Service.");
                                            }
                                        }
                                        else
                                        {
                                            this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "Failed to make entry into System Registry.");
                                        }
                                    }
                                    else
                                    {
                                        this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "Failed to create .cfg file.");
                                    }
                                }
                                else
                                {
                                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "Failed to create Data and Log Directory.");
                                }
                            }
                            else
                            {
                                this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "Failed to Move unzipped MongoDB files.");
                            }
                        }
                        else
                        {
                            this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "Failed to Verify unzipped MongoDB files.");
                        }
                    }
                    else
                    {
                        this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "Failed to Unzip MongoDB files.");
                    }
                }
                else
                {
                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "Failed to Download MongoDB files.");
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Ends every install run. It fills the bar, stops the dot animation, and judges the
        /// outcome by isMongoServerInstalled rather than by the step DoWork reached. A failure
        /// message from a late step such as a settings copy is therefore replaced by the success
        /// text when the server is present.
        /// </summary>
        private void bwInstallMongo_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Adds the bar's whole Maximum, whatever value the finished steps had reached.
                this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallMongo, this.progressInstallMongo.Maximum);
                this.timerMongo.Enabled = false;
                if (this.mongoManager.isMongoServerInstalled() == true)
                {
                    this.crossThreadOperator.fnChangeThreadSafeImage(this.pictureHoverMongoStatus, Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Done.png")));
                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "MongoDB successfully installed.");
                    // User mode finishes with a Close caption, which closes this form. Wizard mode
                    // finishes with Next >, which moves to the services step, and the skip link is
                    // removed because the step is done.
                    if (this.bInvokedByUser == true)
                    {
                        this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelInformation, $"{applicationConfiguration.strProductName} has finished Installing MongoDB Server. You can now close this window.");
                        this.crossThreadOperator.fnThreadSafeChangeStateControl(this.buttonInstallNext, true);
                        this.crossThreadOperator.fnThreadSafeChangeVisibilityControl(this.buttonInstallNext, true);
                        this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.buttonInstallNext, "Close");
                    }
                    else
                    {
                        this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelInformation, $"{applicationConfiguration.strProductName} has finished Installing MongoDB Server. Click on \"Next\" to proceed to the next step.");
                        this.crossThreadOperator.fnThreadSafeChangeStateControl(this.buttonInstallNext, true);
                        this.crossThreadOperator.fnThreadSafeChangeVisibilityControl(this.buttonInstallNext, true);
                        this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.buttonInstallNext, "Next >");
                        this.crossThreadOperator.fnThreadSafeChangeStateControl(this.linkLabelSkip, false);
                        this.crossThreadOperator.fnThreadSafeChangeVisibilityControl(this.linkLabelSkip, false);
                    }
                }
                else
                {
                    this.crossThreadOperator.fnChangeThreadSafeImage(this.pictureHoverMongoStatus, Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Error.png")));
                    // Keeps the message of the step that failed and appends the retry hint, for
                    // example "Failed to Start MongoDB Service. Please Try Again.", then sets the
                    // caption to Try Again for the next click.
                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, this.labelProgressStatus.Text + " Please Try Again.");
                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.buttonInstallNext, "Try Again");
                    fnEnableControlsAfterFailure();
                }
                // Closing is allowed again after success or failure; the catch block does the same
                // so an exception here cannot leave the form unclosable.
                this.bCanExit = true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType}.{MethodBase.GetCurrentMethod().Name}", ex);
                bCanExit = true;
            }
        }

        /// <summary>
        /// Shows and enables the button and the Skip link again after a failed download or install.
        /// Only controls that were shown at start-up are re-enabled, so options hidden when the form
        /// was shown stay hidden.
        /// </summary>
        private void fnEnableControlsAfterFailure()
        {
            // The caption is left to the caller: after a failed install it has just been set to
            // Try Again, and after a failed download it is still Install.
            this.crossThreadOperator.fnThreadSafeChangeStateControl(this.buttonInstallNext, true);
            this.crossThreadOperator.fnThreadSafeChangeVisibilityControl(this.buttonInstallNext, true);
            this.crossThreadOperator.fnThreadSafeChangeStateControl(this.linkLabelSkip, true);
            this.crossThreadOperator.fnThreadSafeChangeVisibilityControl(this.linkLabelSkip, true);
            if (this.checkBoxCopyToHybridService.Visible)
            {
                this.crossThreadOperator.fnThreadSafeChangeStateControl(this.checkBoxCopyToHybridService, true);
            }
            if (this.checkedListBoxSites.Visible)
            {
                this.crossThreadOperator.fnThreadSafeChangeStateControl(this.checkedListBoxSites, true);
            }
        }
        #endregion BACKGROUND WORKERS

        #endregion EVENT HANDLERS
    }
}
