/*
 * Drives the wizard step that checks for two Windows services, 'Quatefen Hybrid Service' and
 * 'QuatefenDigitalSignServiceHybrid', installs whichever are missing, and shows status icons for
 * the IIS, runtimes and MongoDB steps. On Shown the form asks the services manager which services
 * are present, fills lstMissingServices and the site combo, and sets the button text, which the
 * click handler then switches on. Installing walks the list one service at a time.
 * fnDownloadAndInstallMissingService downloads the package if needed. Either DownloadCompleted or
 * the already-downloaded path starts the BackgroundWorker, whose DoWork unzips, moves, copies
 * settings, installs and verifies. The completion handler checks the result and starts the next
 * service or finishes. bCanExit blocks closing while that chain runs, and the failure paths call
 * the Shown handler again to rebuild the screen from what is actually installed.
 */
namespace RenneNo.Winforms.Views
{
    using RenneNo.Core.Appliance;
    using RenneNo.Core.Logging;
    using RenneNo.Core.Models;
    using RenneNo.Core.Sites;
    using RenneNo.Winforms.Themes;
    using RenneNo.Winforms.Util;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// A fixed-size form whose handlers share the fields below. The install chain hops between UI
    /// events, a download callback and a BackgroundWorker, so its state lives in fields rather than
    /// locals.
    /// </summary>
    public class FormServicesInstallation : Form
    {
        #region Private Members

        /// <summary>
        /// Theme read in the Load handler; its fonts and colours are reused for labels set there.
        /// </summary>
        private Theme theme;
        /// <summary>
        /// Gate read by the FormClosing handler: true lets the form close through FormNavigator,
        /// false cancels the close. It is set false when installing starts and back to true on
        /// completion, cancel, download error or a caught exception.
        /// </summary>
        private bool bCanExit;
        /// <summary>
        /// Progress-bar increment per install step, computed in the Shown handler as Maximum /
        /// (missing count * 7). Each service advances the bar seven times: once for the download,
        /// five times in DoWork and once on completion.
        /// </summary>
        private int iDivision;
        /// <summary>
        /// Runs the unzip, move, copy, install and verify sequence for the current service off the
        /// UI thread; it is started once per service.
        /// </summary>
        private BackgroundWorker bwInstallService;
        private ApplicationConfiguration applicationConfiguration;
        private WindowsServicesManager servicesManager;
        private CrossThreadOperator crossThreadOperator;
        /// <summary>
        /// Name of the service being installed. It picks the branch in DoWork, the completion check
        /// and the folder deleted before a fresh install, so it must match one of the two literal
        /// names used throughout.
        /// </summary>
        private string strServiceName;
        /// <summary>
        /// Names still to install, in the order they are processed. The Shown handler rebuilds it,
        /// and each successful install removes one entry.
        /// </summary>
        private System.Collections.Generic.List<string> lstMissingServices;
        /// <summary>
        /// All sites returned by ExistingSitesManager. The combo items are added in this list's
        /// order, so a combo index maps straight back into it. The whole list is passed when
        /// copying settings for the digital sign service.
        /// </summary>
        private System.Collections.Generic.List<QuatefenSite> sites;
        /// <summary>
        /// Site picked in the combo. It is used only to copy hybrid-service settings, and only when
        /// its checkbox is ticked and it is not null.
        /// </summary>
        private QuatefenSite selectedSite;

        #endregion Private Members

        #region Controls

        private IContainer components;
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
        /// <summary>
        /// Its Text doubles as the form's state: 'Install' or 'Try Again' start the install, and
        /// 'Next &gt;' moves to the admin step.
        /// </summary>
        private Button buttonInstallNext;
        private Label labelProgressStatus;
        private ProgressBar progressInstallServices;
        /// <summary>
        /// Ticks while installing to animate trailing dots on the status label.
        /// </summary>
        private Timer timerServices;
        /// <summary>
        /// Lists site names for the hybrid service's settings copy; its selection sets
        /// selectedSite.
        /// </summary>
        private ComboBox comboBoxHybridService;
        private CheckBox checkBoxHybridService;
        private CheckBox checkBoxDigitalSignService;

        #endregion Controls

        #region Constructor

        /// <summary>
        /// Builds the controls first so the fields below can refer to them, then obtains the shared
        /// managers via GetInstance and wires the worker's events.
        /// </summary>
        public FormServicesInstallation()
        {
            InitializeComponent();

            this.applicationConfiguration = ApplicationConfiguration.GetInstance();
            this.servicesManager = WindowsServicesManager.GetInstance();
            // Tied to this form. Every status-label, progress-bar and button update made from the
            // worker or the download callbacks goes through it.
            this.crossThreadOperator = CrossThreadOperator.GetCrossThreadOperator(this);
            this.lstMissingServices = new System.Collections.Generic.List<string>();

            // Thread to Install Services.
            this.bwInstallService = new BackgroundWorker();
            // DoWork and RunWorkerCompleted are the second half of each service's install; the
            // first half is fnDownloadAndInstallMissingService.
            this.bwInstallService.DoWork += bwInstallService_DoWork;
            this.bwInstallService.RunWorkerCompleted += bwInstallService_Completed;

            // Closing is allowed until an install actually starts.
            this.bCanExit = true;
        }

        #endregion Constructor

        #region Events

        /// <summary>
        /// To apply properties on form load.
        /// </summary>
        private void FormServicesInstallation_Load(object sender, EventArgs e)
        {
            // Sets up the theme and static images only. Any exception, such as a missing icon
            // file, is logged, and the rest of the setup in this try block is skipped.
            try
            {
                // fetch the theme preference
                this.theme = ThemeManager.fnGetCurrentTheme();
                // apply the theme
                ThemeManager.fnApplyTheme(this.theme, this);
                ThemeManager.fnSetCopyrightMessage(this.labelCopyright, this.theme.lightFont, this.theme.copyrightColor);
                this.picQuatefenLogo.Image = this.theme.quatefenImage;

                // These paths use plain string concatenation, unlike the Path.Combine calls
                // elsewhere, so strIconsPath has to end with a directory separator for these files
                // to be found.
                this.pictureHoverIISLogo.Image = System.Drawing.Image.FromFile(applicationConfiguration.strIconsPath + "IIS.png");
                this.pictureHoverRuntimesLogo.Image = System.Drawing.Image.FromFile(applicationConfiguration.strIconsPath + "Runtimes.png");
                this.pictureHoverMongoLogo.Image = System.Drawing.Image.FromFile(applicationConfiguration.strIconsPath + "MongoDB.png");
                this.pictureHoverServicesLogo.Image = System.Drawing.Image.FromFile(applicationConfiguration.strIconsPath + "Services.png");

                // Font Customization
                this.labelProgressStatus.Font = theme.lightFont;

                // ProgressLine Color Adjustments.
                this.panelProgressLine_1.BackColor = this.theme.progressLineDoneColor;
                // All three connector lines get the done colour because the earlier steps come
                // before this one on the timeline.
                this.panelProgressLine_2.BackColor = this.theme.progressLineDoneColor;
                this.panelProgressLine_3.BackColor = this.theme.progressLineDoneColor;

                // HoverLabels Font Cusotmizations.
                this.labelHoverInstallServices.Font = theme.boldFont;                

                // QuatefenLogo PictureBox Positioning.
                this.picQuatefenLogo.Left = this.buttonInstallNext.Right - this.picQuatefenLogo.Width;

                // Show the form in the center of the screen
                this.CenterToScreen();
            }
            catch (Exception ex)
            {
                // Logs under a 'Type.Method' name built by reflection and swallows the exception,
                // so the form still appears.
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// To perform necessary operations once form gets shown.
        /// </summary>
        private void FormServicesInstallation_Shown(object sender, EventArgs e)
        {
            // Reads the real install state each time it runs. That is why the failure and cancel
            // paths call this handler again to reset the form instead of restoring controls one by
            // one.
            try
            {
                // These two probes decide which of the three missing-service layouts is shown.
                // With both installed, the install controls are hidden and the button becomes
                // 'Next >'.
                bool bGhsInstalled = this.servicesManager.isGHSInstalled(),
                     bGdssInstalled = this.servicesManager.isGDSSInstalled();

                if (bGhsInstalled && bGdssInstalled)
                {
                    this.checkBoxDigitalSignService.Visible = false;
                    this.checkBoxHybridService.Visible = false;
                    this.comboBoxHybridService.Visible = false;
                    this.labelInformation.Text = $"The necessary Windows Services are already installed. Click on \"Next\" to proceed to the next step.";

                    this.pictureHoverServicesStatus.Image = System.Drawing.Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Done.png"));

                    this.linkLabelSkip.Visible = false;
                    // 'Next >' makes the click handler navigate rather than install.
                    this.buttonInstallNext.Text = "Next >";
                    this.buttonInstallNext.Visible = true;
                    this.buttonInstallNext.Enabled = true;
                }
                else
                {
                    // At least one service is missing here, so lstMissingServices ends this block
                    // with one or two entries.
                    this.pictureHoverServicesStatus.Image = System.Drawing.Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Active.png"));
                    this.buttonInstallNext.Text = "Install";
                    this.buttonInstallNext.Visible = true;
                    this.buttonInstallNext.Enabled = true;
                    // Re-read on every call so the combo and the digital-sign settings copy see
                    // the current sites.
                    this.sites = new ExistingSitesManager().fnGetAllQuatefenSites();
                    // Cleared before adding so repeated calls to this handler do not queue a name
                    // twice.
                    this.lstMissingServices.Clear();

                    // Only the digital sign service is missing. The site combo stays hidden
                    // because that service's settings copy uses every site, not a chosen one.
                    if (!bGdssInstalled && bGhsInstalled)
                    {
                        this.checkBoxDigitalSignService.Visible = true;
                        this.checkBoxHybridService.Visible = false;
                        this.comboBoxHybridService.Visible = false;
                        this.labelInformation.Text = $"'{"Quatefen Digital Sign Service Hybrid"}' is missing. Click on \"Install\" to begin installation.";
                        this.lstMissingServices.Add("QuatefenDigitalSignServiceHybrid");
                    }
                    else if (bGdssInstalled && !bGhsInstalled)
                    {
                        // Only the hybrid service is missing, so the combo is filled to let the
                        // user choose one site to copy settings from.
                        this.checkBoxDigitalSignService.Visible = false;
                        this.checkBoxHybridService.Visible = true;
                        this.comboBoxHybridService.Visible = true;
                        this.labelInformation.Text = $"'{"Quatefen Hybrid Service"}' is missing. Click on \"Install\" to begin installation.";
                        this.lstMissingServices.Add("Quatefen Hybrid Service");

                        // Update Hybrid Service site options available.
                        if (this.sites != null && this.sites.Count > 0)
                        {
                            // With sites present the copy option starts ticked. Setting
                            // SelectedIndex below raises SelectedIndexChanged, which stores the
                            // first site in selectedSite.
                            this.checkBoxHybridService.Checked = true;
                            this.checkBoxHybridService.Enabled = true;
                            this.comboBoxHybridService.Enabled = true;
                            if (this.comboBoxHybridService.Items.Count > 0)
                            {
                                // Removes items left from an earlier call before re-adding them.
                                this.comboBoxHybridService.Items.Clear();
                            }
                            foreach (QuatefenSite site in this.sites)
                            {
                                this.comboBoxHybridService.Items.Add(site.strSiteName);
                            }
                            if (this.comboBoxHybridService.Items.Count > 0)
                            {
                                this.comboBoxHybridService.SelectedIndex = 0;
                            }
                        }
                        else
                        {
                            // With no sites to copy from, the option is unticked and locked.
                            // DoWork then skips the settings copy because the checkbox is
                            // unchecked.
                            this.checkBoxHybridService.Checked = false;
                            this.checkBoxHybridService.Enabled = false;
                            this.comboBoxHybridService.Enabled = false;
                        }
                    }
                    else
                    {
                        // Both services are missing. The hybrid service is queued first, so it
                        // installs before the digital sign service.
                        this.checkBoxDigitalSignService.Visible = true;
                        this.checkBoxHybridService.Visible = true;
                        this.comboBoxHybridService.Visible = true;
                        this.labelInformation.Text = $"'{"Quatefen Digital Sign Service Hybrid"}' and '{"Quatefen Hybrid Service"}' are missing. Click on \"Install\" to begin installation.";
                        this.lstMissingServices.Add("Quatefen Hybrid Service");
                        this.lstMissingServices.Add("QuatefenDigitalSignServiceHybrid");

                        // Update Hybrid Service site options available.
                        if (this.sites != null && this.sites.Count > 0)
                        {
                            // Both copy options depend on having sites, so both are ticked and
                            // enabled together.
                            this.checkBoxDigitalSignService.Checked = true;
                            this.checkBoxDigitalSignService.Enabled = true;
                            this.checkBoxHybridService.Checked = true;
                            this.checkBoxHybridService.Enabled = true;
                            this.comboBoxHybridService.Enabled = true;
                            if (this.comboBoxHybridService.Items.Count > 0)
                            {
                                this.comboBoxHybridService.Items.Clear();
                            }
                            foreach (QuatefenSite site in this.sites)
                            {
                                this.comboBoxHybridService.Items.Add(site.strSiteName);
                            }
                            if (this.comboBoxHybridService.Items.Count > 0)
                            {
                                this.comboBoxHybridService.SelectedIndex = 0;
                            }
                        }
                        else
                        {
                            // Without sites both copy options are forced off, so DoWork installs
                            // both services without copying settings.
                            this.checkBoxDigitalSignService.Checked = false;
                            this.checkBoxDigitalSignService.Enabled = false;
                            this.checkBoxHybridService.Checked = false;
                            this.checkBoxHybridService.Enabled = false;
                            this.comboBoxHybridService.Enabled = false;
                        }
                    }

                    // Example with the default Maximum of 100: one missing service gives 100 / 7 =
                    // 14, so seven steps reach 98. Two give 100 / 14 = 7, and fourteen steps reach
                    // 98. The remainder is left to the completion handler, which makes a final
                    // increment of Maximum.
                    this.iDivision = this.progressInstallServices.Maximum / (this.lstMissingServices.Count * 7);
                }

                // The other steps' status icons are refreshed whatever the services state. IIS
                // shows an error unless it is installed and all of its components are enabled.
                IISManager iisManager = IISManager.GetInstance();
                bool bIISInstalled = iisManager.isInstalled();
                bool bIISComponentsEnabled = iisManager.areAllComponentsEnabled();
                if (!bIISInstalled || !bIISComponentsEnabled)
                {
                    this.pictureHoverIISStatus.Image = System.Drawing.Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Error.png"));
                }
                else
                {
                    this.pictureHoverIISStatus.Image = System.Drawing.Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Done.png"));
                }

                // The skip setting takes precedence over the install check, so a skipped MongoDB
                // shows the skip icon even if the server is present.
                if (this.applicationConfiguration.bSkipMongo)
                {
                    this.pictureHoverMongoStatus.Image = System.Drawing.Image.FromFile(this.applicationConfiguration.strIconsPath + "Progress_Skip.png");
                }
                else if (MongoManager.GetInstance().isMongoServerInstalled())
                {
                    this.pictureHoverMongoStatus.Image = System.Drawing.Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Done.png"));
                }
                else
                {
                    this.pictureHoverMongoStatus.Image = System.Drawing.Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Error.png"));
                }

                RuntimesManager runtimesManager = RuntimesManager.GetInstance();
                // All four registry paths must report installed for the done icon; if any one is
                // missing, the error icon is shown.
                if (runtimesManager.isGivenRuntimeInstalled(runtimesManager.strRegistryPath_1) &&
                    runtimesManager.isGivenRuntimeInstalled(runtimesManager.strRegistryPath_2) &&
                    runtimesManager.isGivenRuntimeInstalled(runtimesManager.strRegistryPath_3) &&
                    runtimesManager.isGivenRuntimeInstalled(runtimesManager.strRegistryPath_4))
                {
                    this.pictureHoverRuntimesStatus.Image = System.Drawing.Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Done.png"));
                }
                else
                {
                    this.pictureHoverRuntimesStatus.Image = System.Drawing.Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Error.png"));
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// To handle form closing.
        /// </summary>
        private void FormServicesInstallation_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While an install runs, bCanExit is false and the close is cancelled, so the user
            // cannot close the form mid-install.
            if (this.bCanExit)
            {
                FormNavigator.fnHideApplication(this, e, this.bCanExit);
            }
            else
            {
                e.Cancel = true;
            }
        }

        #region Hover Navigations

        /// <summary>
        /// The logo, status icon and label of each timeline step all navigate to the same form;
        /// these three open the IIS configuration step.
        /// </summary>
        private void pictureHoverIISLogo_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, (int)FormNavigationIndex.IISConfiguration, string.Empty);
        }

        private void pictureHoverIISStatus_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, (int)FormNavigationIndex.IISConfiguration, string.Empty);
        }

        private void labelHoverConfigureIIS_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, (int)FormNavigationIndex.IISConfiguration, string.Empty);
        }

        /// <summary>
        /// Runtimes step: the logo, status icon and label all open the runtimes installation form.
        /// </summary>
        private void pictureHoverRuntimesLogo_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, (int)FormNavigationIndex.RuntimesInstallation, string.Empty);
        }

        private void pictureHoverRuntimesStatus_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, (int)FormNavigationIndex.RuntimesInstallation, string.Empty);
        }

        private void labelHoverInstallRuntimes_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, (int)FormNavigationIndex.RuntimesInstallation, string.Empty);
        }

        /// <summary>
        /// MongoDB step: the same three-way navigation, to the MongoDB installation form.
        /// </summary>
        private void pictureHoverMongoLogo_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, (int)FormNavigationIndex.MongoInstallation, string.Empty);
        }

        private void pictureHoverMongoStatus_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, (int)FormNavigationIndex.MongoInstallation, string.Empty);
        }

        private void labelHoverInstallMongoDb_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, (int)FormNavigationIndex.MongoInstallation, string.Empty);
        }

        #endregion Hover Navigations

        #region Services Installation

        /// <summary>
        /// To skip this form and go to the next.
        /// </summary>
        private void linkLabelSkip_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Goes to the admin configuration step without installing anything.
            FormNavigator.fnNavigateToForm(this, (int)FormNavigationIndex.AdminConfiguration, string.Empty);
        }

        /// <summary>
        /// Routine to install services - installs All missing Windows Services.
        /// </summary>
        private void buttonInstallNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Switches on the button's current text, which is the only state this handler has;
                // any other text does nothing.
                switch (this.buttonInstallNext.Text)
                {
                    case "Install":
                    case "Try Again":
                        // Locks the form for the whole run: closing is blocked, the button and
                        // skip link are hidden, the copy options are disabled, the progress bar is
                        // reset and shown, and the dot animation starts.
                        this.labelInformation.Text = $"{this.applicationConfiguration.strProductName} is now installing the missing Windows Services on the Appliance. This process typically takes 5 to 7 minutes.";

                        this.bCanExit = false;
                        this.pictureHoverServicesStatus.Image = System.Drawing.Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Active.png"));

                        this.buttonInstallNext.Visible = false;
                        this.buttonInstallNext.Enabled = false;
                        this.progressInstallServices.Visible = true;
                        this.linkLabelSkip.Enabled = false;
                        this.linkLabelSkip.Visible = false;
                        // Reset to the minimum so a 'Try Again' run starts from an empty bar.
                        this.progressInstallServices.Value = this.progressInstallServices.Minimum;
                        this.timerServices.Enabled = true;
                        this.checkBoxHybridService.Enabled = false;
                        this.checkBoxDigitalSignService.Enabled = false;
                        this.comboBoxHybridService.Enabled = false;

                        // Starts with the first queued name; the completion handler removes it and
                        // takes the next. The list is not empty here, because the Shown handler
                        // sets 'Install' in the same branch that queues at least one service.
                        this.strServiceName = this.lstMissingServices.First();
                        this.fnDownloadAndInstallMissingService();
                        break;

                    case "Next >":
                        // Reached once every service is present, either on arrival or after a
                        // successful install.
                        FormNavigator.fnNavigateToForm(this, (int)FormNavigationIndex.AdminConfiguration, string.Empty);
                        break;
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary> 
        /// Event triggered to Update the progress bar.
        /// </summary>
        private void DownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            try
            {
                // Skips reports at zero percent. The figures are bytes divided by 1024 with
                // integer division, so 3,145,728 of 10,485,760 bytes shows '3072 / 10240 kB'.
                if (e.ProgressPercentage > 0)
                {
                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, $"Downloading '{this.strServiceName}' - {(e.BytesReceived / 1024).ToString()} / {(e.TotalBytesToReceive / 1024).ToString()} kB downloaded.");
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Event fired after download is completed.
        /// </summary>
        private void DownloadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                // Cancelled and failed downloads take the same recovery path. It stops the dots,
                // allows closing, and restores the button and whichever copy options are visible.
                // It then fills the bar and reruns the Shown handler to rebuild the queue and
                // controls from what is installed.
                if (e.Cancelled)
                {
                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, $"Downloading of '{this.strServiceName}' cancelled.");
                    this.timerServices.Enabled = false;
                    this.bCanExit = true;
                    this.pictureHoverServicesStatus.Image = System.Drawing.Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Active.png"));
                    this.buttonInstallNext.Visible = true;
                    this.buttonInstallNext.Enabled = true;
                    // Filled to the end rather than emptied; the next install run resets it to the
                    // minimum.
                    this.progressInstallServices.Value = this.progressInstallServices.Maximum;
                    if (this.checkBoxHybridService.Visible)
                    {
                        this.checkBoxHybridService.Enabled = true;
                    }
                    if (this.comboBoxHybridService.Visible)
                    {
                        this.comboBoxHybridService.Enabled = true;
                    }
                    if (this.checkBoxDigitalSignService.Visible)
                    {
                        this.checkBoxDigitalSignService.Enabled = true;
                    }
                    // Rerunning Shown resets lstMissingServices, the combo, the status icon and
                    // the button text from a fresh detection.
                    this.FormServicesInstallation_Shown(sender, new EventArgs());
                }
                else if (e.Error != null)
                {
                    // Download error message; the recovery below matches the cancel case.
                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, $"Unable to download '{this.strServiceName}'.");
                    this.timerServices.Enabled = false;
                    this.bCanExit = true;
                    this.pictureHoverServicesStatus.Image = System.Drawing.Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Active.png"));
                    this.buttonInstallNext.Visible = true;
                    this.buttonInstallNext.Enabled = true;
                    this.progressInstallServices.Value = this.progressInstallServices.Maximum;
                    if (this.checkBoxHybridService.Visible)
                    {
                        this.checkBoxHybridService.Enabled = true;
                    }
                    if (this.comboBoxHybridService.Visible)
                    {
                        this.comboBoxHybridService.Enabled = true;
                    }
                    if (this.checkBoxDigitalSignService.Visible)
                    {
                        this.checkBoxDigitalSignService.Enabled = true;
                    }
                    this.FormServicesInstallation_Shown(sender, new EventArgs());
                }
                else
                {
                    // A successful download counts as step one of seven for this service; the
                    // worker and its completion handler perform the rest.
                    this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallServices, this.iDivision);
                    this.bwInstallService.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        #endregion Services Installation

        #region Timer Events

        private void timerServices_Tick(object sender, EventArgs e)
        {
            try
            {
                // Animates the status text. Each tick adds one dot, and once five dots are present
                // every run of five is removed. Worker messages end in five dots, so "Unzipping
                // 'X'....." is cut back on the next tick and then grows again.
                if (this.labelProgressStatus.Text.Contains("....."))
                {
                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, this.labelProgressStatus.Text.Replace(".....", ""));
                }
                else
                {
                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, this.labelProgressStatus.Text += ".");
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        #endregion Timer Events

        #region BackGroundworker Events

        /// <summary>
        /// Background Task to install services.
        /// </summary>
        private void bwInstallService_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread, which is why every control update goes through
            // crossThreadOperator. Each step runs only if the one before it succeeded and advances
            // the bar by iDivision. The first failure writes a message and ends the method without
            // throwing, so the completion handler decides success by probing the service.
            try
            {
                // The five trailing dots mean the timer's next tick restarts the animation from
                // the bare text.
                this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, $"Unzipping '{this.strServiceName}'.....");

                // Hybrid service path: unzip, move, optional settings copy from the selected site,
                // install, verify.
                if (this.strServiceName.Equals("Quatefen Hybrid Service"))
                {
                    if (this.servicesManager.fnUnzipGHS())
                    {
                        this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallServices, this.iDivision);
                        this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, $"Moving '{this.strServiceName}'.....");

                        if (this.servicesManager.fnMoveGHS())
                        {
                            this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallServices, this.iDivision);
                            // Starts true, so an unticked box or a missing site skips the copy and
                            // still advances the bar, keeping the step count at five.
                            bool bSettingsCopySuccessful = true;

                            if (this.checkBoxHybridService.Checked && this.selectedSite != null)
                            {
                                this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, $"Copying settings from '{this.selectedSite.strSiteName}'.....");

                                // Its result gates the remaining steps; a failed copy stops before
                                // the install step.
                                bSettingsCopySuccessful = this.servicesManager.fnCopySettings_GHS(this.selectedSite);
                            }

                            if (bSettingsCopySuccessful)
                            {
                                this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallServices, this.iDivision);
                                this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, $"Installing '{this.strServiceName}'.....");

                                if (this.servicesManager.fnInstallGHS())
                                {
                                    this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallServices, this.iDivision);
                                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, $"Verifying '{this.strServiceName}'.....");

                                    // A failed verify only changes the status text; isGHSInstalled
                                    // decides afterwards whether the run counts as installed.
                                    if (this.servicesManager.fnVerifyGHS())
                                    {
                                        this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallServices, this.iDivision);
                                    }
                                    else
                                    {
                                        this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, $"Failed to verify '{this.strServiceName}'.");
                                    }
                                }
                                else
                                {
                                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, $"Failed to install '{this.strServiceName}'.");
                                }
                            }
                            else
                            {
                                this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, $"Failed to copy settings from site '{this.selectedSite.strSiteName}'.");
                            }
                        }
                        else
                        {
                            this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, $"Failed to move '{this.strServiceName}'.");
                        }
                    }
                    else
                    {
                        this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, $"Failed to unzip '{this.strServiceName}'.");
                    }
                }
                else if (this.strServiceName.Equals("QuatefenDigitalSignServiceHybrid"))
                {
                    // Digital sign service path: the same five steps, but the settings copy takes
                    // every site rather than the selected one.
                    if (this.servicesManager.fnUnzipGDSS())
                    {
                        this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallServices, this.iDivision);
                        this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, $"Moving '{this.strServiceName}'.....");

                        if (this.servicesManager.fnMoveGDSS())
                        {
                            bool bSettingsCopySuccessful = true;
                            this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallServices, this.iDivision);

                            // Controlled only by its checkbox; unlike the hybrid path, no selected
                            // site is required.
                            if (this.checkBoxDigitalSignService.Checked)
                            {
                                this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, $"Copying settings for '{this.strServiceName}'.....");

                                // Passes the full sites list; a false result stops before the
                                // install step.
                                bSettingsCopySuccessful = this.servicesManager.fnCopySettings_GDSS(this.sites);
                            }

                            if (bSettingsCopySuccessful)
                            {
                                this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallServices, this.iDivision);
                                this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, $"Installing '{this.strServiceName}'.....");

                                if (this.servicesManager.fnInstallGDSS())
                                {
                                    this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallServices, this.iDivision);
                                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, $"Verifying '{this.strServiceName}'.....");

                                    if (this.servicesManager.fnVerifyGDSS())
                                    {
                                        this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallServices, this.iDivision);
                                    }
                                    else
                                    {
                                        this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, $"Failed to verify '{this.strServiceName}'...");
                                    }
                                }
                                else
                                {
                                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, $"Failed to install '{this.strServiceName}'...");
                                }
                            }
                            else
                            {
                                this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, $"Failed to copy settings for '{this.strServiceName}'...");
                            }
                        }
                        else
                        {
                            this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, $"Failed to move '{this.strServiceName}'...");
                        }
                    }
                    else
                    {
                        this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, $"Failed to unzip '{this.strServiceName}'...");
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Event to handle Background task completion.
        /// </summary>
        private void bwInstallService_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Raised after DoWork returns. It stops the dot animation and probes the service
            // again, so the outcome depends on the machine's state rather than on which DoWork
            // step failed.
            try
            {
                // Starts true, so a name that matches neither service counts as installed and is
                // removed from the queue.
                bool bServiceInstalled = true;
                this.timerServices.Enabled = false;

                if (this.strServiceName.Equals("Quatefen Hybrid Service"))
                {
                    // Probes the hybrid service again rather than relying on DoWork's last
                    // message.
                    bServiceInstalled = this.servicesManager.isGHSInstalled();
                }
                else if (this.strServiceName.Equals("QuatefenDigitalSignServiceHybrid"))
                {
                    bServiceInstalled = this.servicesManager.isGDSSInstalled();
                }

                if (bServiceInstalled)
                {
                    // Seventh and last step for this service.
                    this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallServices, this.iDivision);
                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, $"'{this.strServiceName}' successfully installed.");
                    // Removing by name and then taking First keeps queue order. With both services
                    // missing, the hybrid service goes first, and this branch then starts the
                    // digital sign service.
                    this.lstMissingServices.Remove(this.strServiceName);

                    if (this.lstMissingServices.Count > 0)
                    {
                        this.strServiceName = this.lstMissingServices.First();
                        this.fnDownloadAndInstallMissingService();
                    }
                    else
                    {
                        // A final increment of Maximum covers the integer remainder left by
                        // iDivision.
                        this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallServices, this.progressInstallServices.Maximum);
                        this.crossThreadOperator.fnChangeThreadSafeImage(this.pictureHoverServicesStatus, System.Drawing.Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Done.png")));
                        this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, "Windows Services successfully installed.");
                        this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelInformation, $"{this.applicationConfiguration.strProductName} has finished Installing all necessary Windows Services. Click on \"Next\" to proceed to the next step.");
                        this.crossThreadOperator.fnThreadSafeChangeStateControl(this.buttonInstallNext, true);
                        this.crossThreadOperator.fnThreadSafeChangeVisibilityControl(this.buttonInstallNext, true);

                        // 'Next >' switches the click handler to navigation.
                        this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.buttonInstallNext, "Next >");

                        this.crossThreadOperator.fnThreadSafeChangeStateControl(this.linkLabelSkip, false);
                        this.crossThreadOperator.fnThreadSafeChangeVisibilityControl(this.linkLabelSkip, false);
                        this.crossThreadOperator.fnThreadSafeChangeVisibilityControl(this.checkBoxHybridService, false);
                        this.crossThreadOperator.fnThreadSafeChangeVisibilityControl(this.checkBoxDigitalSignService, false);
                        this.crossThreadOperator.fnThreadSafeChangeVisibilityControl(this.comboBoxHybridService, false);

                        this.bCanExit = true;
                    }
                }
                else
                {
                    // On failure the icon shows an error and the button returns. Shown is then
                    // rerun so the queue holds only what is still missing.
                    this.crossThreadOperator.fnChangeThreadSafeImage(this.pictureHoverServicesStatus, System.Drawing.Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Error.png")));
                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, this.labelProgressStatus.Text + " Please Try Again.");
                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, $"'{this.applicationConfiguration.strProductName}' encountered some error while installing '{this.strServiceName}'. Please Try Again.");
                    this.crossThreadOperator.fnThreadSafeChangeStateControl(this.buttonInstallNext, true);
                    this.crossThreadOperator.fnThreadSafeChangeVisibilityControl(this.buttonInstallNext, true);
                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.buttonInstallNext, "Try Again");

                    this.FormServicesInstallation_Shown(this, new EventArgs());
                    // Shown sets the services icon to the active image, so the error image is
                    // applied again afterwards.
                    this.crossThreadOperator.fnChangeThreadSafeImage(this.pictureHoverServicesStatus, System.Drawing.Image.FromFile(Path.Combine(this.applicationConfiguration.strIconsPath, "Progress_Error.png")));

                    this.bCanExit = true;
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
                // Closing is re-enabled even when the completion handling itself throws, so the
                // form cannot stay locked.
                this.bCanExit = true;
            }
        }

        #endregion BackGroundworker Events

        /// <summary>
        /// An Exclusive routine for downloading, installing Windows service - for 'GhsInstaller' and 'GdssInstaller'. Extracts, moves, installs and verifies the service.
        /// </summary>
        private void fnDownloadAndInstallMissingService()
        {
            // Starts one service's install by clearing any previous folder for it. If the package
            // is not yet downloaded, it begins the download, and the completion callback later
            // starts the worker. If it is already downloaded, it counts the download step and
            // starts the worker directly. Either way the bar advances once before DoWork runs.
            try
            {
                // An empty name does nothing.
                if (!string.IsNullOrEmpty(this.strServiceName))
                {
                    // Remove existing Service folder because it might have assigned read-only property on files, which will cause unzipping error later
                    string strExistingServicePath = Path.Combine(this.applicationConfiguration.strServicesFolder, this.strServiceName);
                    this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, $"Installing '{this.strServiceName}'...");

                    if (this.strServiceName.Equals("Quatefen Hybrid Service"))
                    {
                        // Recursively deletes the old folder named after the service under
                        // strServicesFolder. This runs whether or not the package needs
                        // downloading.
                        if (Directory.Exists(strExistingServicePath))
                        {
                            Directory.Delete(strExistingServicePath, true);
                        }
                        // Download GHS.
                        if (!this.servicesManager.isGHSDownloaded())
                        {
                            // DownloadProgressChanged and DownloadCompleted are passed in as
                            // callbacks, and the chain resumes in DownloadCompleted.
                            this.servicesManager.fnDownloadGHS(this.DownloadProgressChanged, this.DownloadCompleted, "");
                        }
                        else
                        {
                            // The package is already downloaded, so this increment stands in for
                            // the download step and the seven-step count still holds.
                            this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallServices, this.iDivision);
                            this.bwInstallService.RunWorkerAsync();
                        }
                    }
                    else if (this.strServiceName.Equals("QuatefenDigitalSignServiceHybrid"))
                    {
                        if (Directory.Exists(strExistingServicePath))
                        {
                            Directory.Delete(strExistingServicePath, true);
                        }
                        // Download GDSS.
                        if (!this.servicesManager.isGDSSDownloaded())
                        {
                            this.servicesManager.fnDownloadGDSS(this.DownloadProgressChanged, this.DownloadCompleted, "");
                        }
                        else
                        {
                            this.crossThreadOperator.fnIncrementThreadSafeProgressBarValue(this.progressInstallServices, this.iDivision);
                            this.bwInstallService.RunWorkerAsync();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception here, including one from the folder delete, stops the animation,
                // re-enables closing and reruns Shown to reset the form.
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
                this.timerServices.Enabled = false;
                this.bCanExit = true;
                this.crossThreadOperator.fnWriteThreadSafeTextToControl(this.labelProgressStatus, $"Unable to install '{this.strServiceName}'.");
                this.FormServicesInstallation_Shown(this, new EventArgs());
            }
        }

        #region Hybrid Service Events

        private void checkBoxHybridService_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps the combo 10 pixels to the right of the checkbox, whose width changes with
                // its auto-sized text.
                this.comboBoxHybridService.Left = this.checkBoxHybridService.Right + 10;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        private void checkBoxHybridService_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The site choice matters only when copying is on, so the combo's enabled state
                // follows the checkbox.
                this.comboBoxHybridService.Enabled = this.checkBoxHybridService.Checked;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        private void comboBoxHybridService_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
               // Combo items were added in the same order as sites, so the selected index is also
               // the index into sites.
               this.selectedSite = this.sites[this.comboBoxHybridService.SelectedIndex];
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        #endregion Hybrid Service Events

        #endregion Events

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer's component container, which holds the timer, before the base
        /// form's cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The progress bar and skip link start hidden, the combo starts disabled
        /// and the digital-sign copy box starts ticked. The timer ticks every 500 ms, and the Load,
        /// Shown and FormClosing handlers are wired here. The bar's Maximum is left at its default
        /// of 100.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelInformation = new System.Windows.Forms.Panel();
            this.comboBoxHybridService = new System.Windows.Forms.ComboBox();
            this.checkBoxHybridService = new System.Windows.Forms.CheckBox();
            this.checkBoxDigitalSignService = new System.Windows.Forms.CheckBox();
            this.panelProgress = new System.Windows.Forms.Panel();
            this.labelProgressStatus = new System.Windows.Forms.Label();
            this.progressInstallServices = new System.Windows.Forms.ProgressBar();
            this.labelInformation = new System.Windows.Forms.Label();
            this.linkLabelSkip = new System.Windows.Forms.LinkLabel();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.buttonInstallNext = new System.Windows.Forms.Button();
            this.panelImage = new System.Windows.Forms.Panel();
            this.picQuatefenLogo = new System.Windows.Forms.PictureBox();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.labelCopyright = new System.Windows.Forms.ToolStripStatusLabel();
            this.paneTimeline = new System.Windows.Forms.Panel();
            this.pictureHoverServicesStatus = new System.Windows.Forms.PictureBox();
            this.pictureHoverMongoStatus = new System.Windows.Forms.PictureBox();
            this.pictureHoverRuntimesStatus = new System.Windows.Forms.PictureBox();
            this.pictureHoverIISStatus = new System.Windows.Forms.PictureBox();
            this.labelHoverInstallServices = new System.Windows.Forms.Label();
            this.labelHoverInstallMongoDb = new System.Windows.Forms.Label();
            this.labelHoverInstallRuntimes = new System.Windows.Forms.Label();
            this.labelHoverConfigureIIS = new System.Windows.Forms.Label();
            this.pictureHoverServicesLogo = new System.Windows.Forms.PictureBox();
            this.pictureHoverMongoLogo = new System.Windows.Forms.PictureBox();
            this.pictureHoverRuntimesLogo = new System.Windows.Forms.PictureBox();
            this.pictureHoverIISLogo = new System.Windows.Forms.PictureBox();
            this.panelProgressLine_3 = new System.Windows.Forms.Panel();
            this.panelProgressLine_2 = new System.Windows.Forms.Panel();
            this.panelProgressLine_1 = new System.Windows.Forms.Panel();
            this.timerServices = new System.Windows.Forms.Timer(this.components);
            this.panelMain.SuspendLayout();
            this.panelInformation.SuspendLayout();
            this.panelProgress.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.panelImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQuatefenLogo)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.paneTimeline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverServicesStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverMongoStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverRuntimesStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverIISStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverServicesLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverMongoLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverRuntimesLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverIISLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.panelInformation);
            this.panelMain.Controls.Add(this.panelImage);
            this.panelMain.Controls.Add(this.statusStrip);
            this.panelMain.Controls.Add(this.paneTimeline);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(564, 401);
            this.panelMain.TabIndex = 3;
            // 
            // panelInformation
            // 
            this.panelInformation.Controls.Add(this.comboBoxHybridService);
            this.panelInformation.Controls.Add(this.checkBoxHybridService);
            this.panelInformation.Controls.Add(this.checkBoxDigitalSignService);
            this.panelInformation.Controls.Add(this.panelProgress);
            this.panelInformation.Controls.Add(this.labelInformation);
            this.panelInformation.Controls.Add(this.linkLabelSkip);
            this.panelInformation.Controls.Add(this.panelButtons);
            this.panelInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInformation.Location = new System.Drawing.Point(0, 97);
            this.panelInformation.Name = "panelInformation";
            this.panelInformation.Size = new System.Drawing.Size(564, 242);
            this.panelInformation.TabIndex = 1;
            // 
            // comboBoxHybridService
            // 
            this.comboBoxHybridService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHybridService.Enabled = false;
            this.comboBoxHybridService.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxHybridService.FormattingEnabled = true;
            this.comboBoxHybridService.Location = new System.Drawing.Point(262, 81);
            this.comboBoxHybridService.Name = "comboBoxHybridService";
            this.comboBoxHybridService.Size = new System.Drawing.Size(165, 21);
            this.comboBoxHybridService.TabIndex = 9;
            this.comboBoxHybridService.SelectedIndexChanged += new System.EventHandler(this.comboBoxHybridService_SelectedIndexChanged);
            // 
            // checkBoxHybridService
            // 
            this.checkBoxHybridService.AutoSize = true;
            this.checkBoxHybridService.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxHybridService.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.checkBoxHybridService.Location = new System.Drawing.Point(34, 83);
            this.checkBoxHybridService.Name = "checkBoxHybridService";
            this.checkBoxHybridService.Size = new System.Drawing.Size(222, 17);
            this.checkBoxHybridService.TabIndex = 8;
            this.checkBoxHybridService.Text = "Quatefen Hybrid Service - Copy Settings?";
            this.checkBoxHybridService.UseVisualStyleBackColor = true;
            this.checkBoxHybridService.CheckedChanged += new System.EventHandler(this.checkBoxHybridService_CheckedChanged);
            // 
            // checkBoxDigitalSignService
            // 
            this.checkBoxDigitalSignService.AutoSize = true;
            this.checkBoxDigitalSignService.Checked = true;
            this.checkBoxDigitalSignService.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDigitalSignService.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxDigitalSignService.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.checkBoxDigitalSignService.Location = new System.Drawing.Point(34, 116);
            this.checkBoxDigitalSignService.Name = "checkBoxDigitalSignService";
            this.checkBoxDigitalSignService.Size = new System.Drawing.Size(336, 17);
            this.checkBoxDigitalSignService.TabIndex = 7;
            this.checkBoxDigitalSignService.Text = "Quatefen Digital Sign Service Hybrid - Copy Settings from existing site(s)?";
            this.checkBoxDigitalSignService.UseVisualStyleBackColor = true;
            // 
            // panelProgress
            // 
            this.panelProgress.Controls.Add(this.labelProgressStatus);
            this.panelProgress.Controls.Add(this.progressInstallServices);
            this.panelProgress.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelProgress.Location = new System.Drawing.Point(0, 152);
            this.panelProgress.Name = "panelProgress";
            this.panelProgress.Size = new System.Drawing.Size(564, 50);
            this.panelProgress.TabIndex = 3;
            // 
            // labelProgressStatus
            // 
            this.labelProgressStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelProgressStatus.AutoSize = true;
            this.labelProgressStatus.Location = new System.Drawing.Point(34, 2);
            this.labelProgressStatus.Name = "labelProgressStatus";
            this.labelProgressStatus.Size = new System.Drawing.Size(0, 13);
            this.labelProgressStatus.TabIndex = 1;
            // 
            // progressInstallServices
            // 
            this.progressInstallServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.progressInstallServices.Location = new System.Drawing.Point(34, 18);
            this.progressInstallServices.MarqueeAnimationSpeed = 20;
            this.progressInstallServices.Name = "progressInstallServices";
            this.progressInstallServices.Size = new System.Drawing.Size(497, 23);
            this.progressInstallServices.Step = 50;
            this.progressInstallServices.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressInstallServices.TabIndex = 0;
            this.progressInstallServices.Visible = false;
            // 
            // labelInformation
            // 
            this.labelInformation.Enabled = false;
            this.labelInformation.Location = new System.Drawing.Point(34, 34);
            this.labelInformation.Name = "labelInformation";
            this.labelInformation.Size = new System.Drawing.Size(500, 36);
            this.labelInformation.TabIndex = 2;
            this.labelInformation.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // linkLabelSkip
            // 
            this.linkLabelSkip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.linkLabelSkip.AutoSize = true;
            this.linkLabelSkip.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabelSkip.Location = new System.Drawing.Point(246, 9);
            this.linkLabelSkip.Name = "linkLabelSkip";
            this.linkLabelSkip.Size = new System.Drawing.Size(72, 13);
            this.linkLabelSkip.TabIndex = 1;
            this.linkLabelSkip.TabStop = true;
            this.linkLabelSkip.Text = "Skip this Step";
            this.linkLabelSkip.Visible = false;
            this.linkLabelSkip.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSkip_LinkClicked);
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonInstallNext);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 202);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(564, 40);
            this.panelButtons.TabIndex = 0;
            // 
            // buttonInstallNext
            // 
            this.buttonInstallNext.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonInstallNext.AutoSize = true;
            this.buttonInstallNext.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonInstallNext.Location = new System.Drawing.Point(487, 8);
            this.buttonInstallNext.Name = "buttonInstallNext";
            this.buttonInstallNext.Size = new System.Drawing.Size(44, 23);
            this.buttonInstallNext.TabIndex = 0;
            this.buttonInstallNext.Text = "Install";
            this.buttonInstallNext.UseVisualStyleBackColor = true;
            this.buttonInstallNext.Click += new System.EventHandler(this.buttonInstallNext_Click);
            // 
            // panelImage
            // 
            this.panelImage.Controls.Add(this.picQuatefenLogo);
            this.panelImage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelImage.Location = new System.Drawing.Point(0, 339);
            this.panelImage.Name = "panelImage";
            this.panelImage.Size = new System.Drawing.Size(564, 40);
            this.panelImage.TabIndex = 2;
            // 
            // picQuatefenLogo
            // 
            this.picQuatefenLogo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picQuatefenLogo.Location = new System.Drawing.Point(431, 14);
            this.picQuatefenLogo.Margin = new System.Windows.Forms.Padding(0);
            this.picQuatefenLogo.Name = "picQuatefenLogo";
            this.picQuatefenLogo.Size = new System.Drawing.Size(100, 19);
            this.picQuatefenLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picQuatefenLogo.TabIndex = 8;
            this.picQuatefenLogo.TabStop = false;
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.Color.White;
            this.statusStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelCopyright});
            this.statusStrip.Location = new System.Drawing.Point(0, 379);
            this.statusStrip.Margin = new System.Windows.Forms.Padding(10);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(564, 22);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 7;
            // 
            // labelCopyright
            // 
            this.labelCopyright.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new System.Drawing.Size(549, 17);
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
            this.paneTimeline.Dock = System.Windows.Forms.DockStyle.Top;
            this.paneTimeline.Location = new System.Drawing.Point(0, 0);
            this.paneTimeline.Name = "paneTimeline";
            this.paneTimeline.Size = new System.Drawing.Size(564, 97);
            this.paneTimeline.TabIndex = 0;
            // 
            // pictureHoverServicesStatus
            // 
            this.pictureHoverServicesStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pictureHoverServicesStatus.Location = new System.Drawing.Point(465, 40);
            this.pictureHoverServicesStatus.Name = "pictureHoverServicesStatus";
            this.pictureHoverServicesStatus.Size = new System.Drawing.Size(20, 20);
            this.pictureHoverServicesStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureHoverServicesStatus.TabIndex = 31;
            this.pictureHoverServicesStatus.TabStop = false;
            // 
            // pictureHoverMongoStatus
            // 
            this.pictureHoverMongoStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pictureHoverMongoStatus.Location = new System.Drawing.Point(338, 42);
            this.pictureHoverMongoStatus.Name = "pictureHoverMongoStatus";
            this.pictureHoverMongoStatus.Size = new System.Drawing.Size(15, 15);
            this.pictureHoverMongoStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureHoverMongoStatus.TabIndex = 30;
            this.pictureHoverMongoStatus.TabStop = false;
            this.pictureHoverMongoStatus.Click += new System.EventHandler(this.pictureHoverMongoStatus_Click);
            // 
            // pictureHoverRuntimesStatus
            // 
            this.pictureHoverRuntimesStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pictureHoverRuntimesStatus.Location = new System.Drawing.Point(208, 42);
            this.pictureHoverRuntimesStatus.Name = "pictureHoverRuntimesStatus";
            this.pictureHoverRuntimesStatus.Size = new System.Drawing.Size(15, 15);
            this.pictureHoverRuntimesStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureHoverRuntimesStatus.TabIndex = 29;
            this.pictureHoverRuntimesStatus.TabStop = false;
            this.pictureHoverRuntimesStatus.Click += new System.EventHandler(this.pictureHoverRuntimesStatus_Click);
            // 
            // pictureHoverIISStatus
            // 
            this.pictureHoverIISStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pictureHoverIISStatus.Location = new System.Drawing.Point(79, 42);
            this.pictureHoverIISStatus.Name = "pictureHoverIISStatus";
            this.pictureHoverIISStatus.Size = new System.Drawing.Size(15, 15);
            this.pictureHoverIISStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureHoverIISStatus.TabIndex = 28;
            this.pictureHoverIISStatus.TabStop = false;
            this.pictureHoverIISStatus.Click += new System.EventHandler(this.pictureHoverIISStatus_Click);
            // 
            // labelHoverInstallServices
            // 
            this.labelHoverInstallServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelHoverInstallServices.AutoSize = true;
            this.labelHoverInstallServices.Location = new System.Drawing.Point(434, 72);
            this.labelHoverInstallServices.Name = "labelHoverInstallServices";
            this.labelHoverInstallServices.Size = new System.Drawing.Size(78, 13);
            this.labelHoverInstallServices.TabIndex = 34;
            this.labelHoverInstallServices.Text = "Install Services";
            // 
            // labelHoverInstallMongoDb
            // 
            this.labelHoverInstallMongoDb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelHoverInstallMongoDb.AutoSize = true;
            this.labelHoverInstallMongoDb.Location = new System.Drawing.Point(305, 72);
            this.labelHoverInstallMongoDb.Name = "labelHoverInstallMongoDb";
            this.labelHoverInstallMongoDb.Size = new System.Drawing.Size(85, 13);
            this.labelHoverInstallMongoDb.TabIndex = 33;
            this.labelHoverInstallMongoDb.Text = "Install MongoDB";
            this.labelHoverInstallMongoDb.Click += new System.EventHandler(this.labelHoverInstallMongoDb_Click);
            // 
            // labelHoverInstallRuntimes
            // 
            this.labelHoverInstallRuntimes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelHoverInstallRuntimes.AutoSize = true;
            this.labelHoverInstallRuntimes.Location = new System.Drawing.Point(173, 72);
            this.labelHoverInstallRuntimes.Name = "labelHoverInstallRuntimes";
            this.labelHoverInstallRuntimes.Size = new System.Drawing.Size(81, 13);
            this.labelHoverInstallRuntimes.TabIndex = 32;
            this.labelHoverInstallRuntimes.Text = "Install Runtimes";
            this.labelHoverInstallRuntimes.Click += new System.EventHandler(this.labelHoverInstallRuntimes_Click);
            // 
            // labelHoverConfigureIIS
            // 
            this.labelHoverConfigureIIS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelHoverConfigureIIS.AutoSize = true;
            this.labelHoverConfigureIIS.Location = new System.Drawing.Point(54, 72);
            this.labelHoverConfigureIIS.Name = "labelHoverConfigureIIS";
            this.labelHoverConfigureIIS.Size = new System.Drawing.Size(68, 13);
            this.labelHoverConfigureIIS.TabIndex = 23;
            this.labelHoverConfigureIIS.Text = "Configure IIS";
            this.labelHoverConfigureIIS.Click += new System.EventHandler(this.labelHoverConfigureIIS_Click);
            // 
            // pictureHoverServicesLogo
            // 
            this.pictureHoverServicesLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pictureHoverServicesLogo.Location = new System.Drawing.Point(463, 11);
            this.pictureHoverServicesLogo.Name = "pictureHoverServicesLogo";
            this.pictureHoverServicesLogo.Size = new System.Drawing.Size(23, 23);
            this.pictureHoverServicesLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureHoverServicesLogo.TabIndex = 27;
            this.pictureHoverServicesLogo.TabStop = false;
            // 
            // pictureHoverMongoLogo
            // 
            this.pictureHoverMongoLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pictureHoverMongoLogo.Location = new System.Drawing.Point(334, 11);
            this.pictureHoverMongoLogo.Name = "pictureHoverMongoLogo";
            this.pictureHoverMongoLogo.Size = new System.Drawing.Size(23, 23);
            this.pictureHoverMongoLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureHoverMongoLogo.TabIndex = 26;
            this.pictureHoverMongoLogo.TabStop = false;
            this.pictureHoverMongoLogo.Click += new System.EventHandler(this.pictureHoverMongoLogo_Click);
            // 
            // pictureHoverRuntimesLogo
            // 
            this.pictureHoverRuntimesLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pictureHoverRuntimesLogo.Location = new System.Drawing.Point(205, 11);
            this.pictureHoverRuntimesLogo.Name = "pictureHoverRuntimesLogo";
            this.pictureHoverRuntimesLogo.Size = new System.Drawing.Size(23, 23);
            this.pictureHoverRuntimesLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureHoverRuntimesLogo.TabIndex = 25;
            this.pictureHoverRuntimesLogo.TabStop = false;
            this.pictureHoverRuntimesLogo.Click += new System.EventHandler(this.pictureHoverRuntimesLogo_Click);
            // 
            // pictureHoverIISLogo
            // 
            this.pictureHoverIISLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pictureHoverIISLogo.Location = new System.Drawing.Point(76, 11);
            this.pictureHoverIISLogo.Name = "pictureHoverIISLogo";
            this.pictureHoverIISLogo.Size = new System.Drawing.Size(23, 23);
            this.pictureHoverIISLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureHoverIISLogo.TabIndex = 24;
            this.pictureHoverIISLogo.TabStop = false;
            this.pictureHoverIISLogo.Click += new System.EventHandler(this.pictureHoverIISLogo_Click);
            // 
            // panelProgressLine_3
            // 
            this.panelProgressLine_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panelProgressLine_3.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panelProgressLine_3.Location = new System.Drawing.Point(353, 48);
            this.panelProgressLine_3.Name = "panelProgressLine_3";
            this.panelProgressLine_3.Size = new System.Drawing.Size(113, 2);
            this.panelProgressLine_3.TabIndex = 37;
            // 
            // panelProgressLine_2
            // 
            this.panelProgressLine_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panelProgressLine_2.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panelProgressLine_2.Location = new System.Drawing.Point(223, 48);
            this.panelProgressLine_2.Name = "panelProgressLine_2";
            this.panelProgressLine_2.Size = new System.Drawing.Size(116, 2);
            this.panelProgressLine_2.TabIndex = 36;
            // 
            // panelProgressLine_1
            // 
            this.panelProgressLine_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panelProgressLine_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panelProgressLine_1.Location = new System.Drawing.Point(94, 48);
            this.panelProgressLine_1.Name = "panelProgressLine_1";
            this.panelProgressLine_1.Size = new System.Drawing.Size(115, 2);
            this.panelProgressLine_1.TabIndex = 35;
            // 
            // timerServices
            // 
            this.timerServices.Interval = 500;
            this.timerServices.Tick += new System.EventHandler(this.timerServices_Tick);
            // 
            // FormServicesInstallation
            // 
            this.AcceptButton = this.buttonInstallNext;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(564, 401);
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(540, 375);
            this.Name = "FormServicesInstallation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormServicesInstallation";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormServicesInstallation_FormClosing);
            this.Load += new System.EventHandler(this.FormServicesInstallation_Load);
            this.Shown += new System.EventHandler(this.FormServicesInstallation_Shown);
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
            ((System.ComponentModel.ISupportInitialize)(this.picQuatefenLogo)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paneTimeline.ResumeLayout(false);
            this.paneTimeline.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverServicesStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverMongoStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverRuntimesStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverIISStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverServicesLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverMongoLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverRuntimesLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHoverIISLogo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code
    }
}
