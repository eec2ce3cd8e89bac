/*
 * Checks for and installs updates for either one site or one service, chosen by the constructor
 * used; both constructors bind the same two BackgroundWorker fields to mode-specific handlers.
 * Showing the form starts the check, whose completion reveals the action button as "Update" or
 * "Check Again", and that text decides what the next click does. A site install runs every step in
 * one worker, while a service install only backs up and starts a download, and the remaining steps
 * run in a further worker started from the download's completion callback. Fields carry the
 * endpoint list, backup path, progress step and bCanExit flag between these stages.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using RenneNo.Core.Appliance;
using RenneNo.Core.Models;
using RenneNo.Core.Logging;
using RenneNo.Core.Sites;
using RenneNo.Winforms.Themes;
using RenneNo.Winforms.Util;

namespace RenneNo.Winforms.Views
{
    public partial class FormSiteUpdates : Form
    {
        #region Private Variables

        /// <summary>
        /// Current theme, read in Load and used there for colours, fonts and the logo image.
        /// </summary>
        private Theme theme;
        private ApplicationConfiguration applicationConfiguration;
        /// <summary>
        /// Set only by the site constructor and stays null in service mode; Load tests it first to
        /// pick the window title suffix.
        /// </summary>
        private QuatefenSite site;
        /// <summary>
        /// Set only by the service constructor and compared by exact, case-sensitive equality to
        /// choose the service-specific calls in the check, install and post-download workers; a
        /// name matching neither case leaves those workers' results unset.
        /// </summary>
        private string strServiceName;
        /// <summary>
        /// Gate read by buttonClose_Click: workers set it false when they start and completion
        /// handlers set it back to true. Both constructors start it at true, so the form can be
        /// closed before any check begins.
        /// </summary>
        private bool bCanExit;
        private ExistingSitesManager existingSitesManager;
        private BackgroundWorker bwCheckForUpdates;
        private BackgroundWorker bwInstallUpdates;
        /// <summary>
        /// Bound to this form in the constructor; every control change made from worker code goes
        /// through it rather than touching the control directly from a pool thread.
        /// </summary>
        private CrossThreadOperator crossThreadOperator;
        /// <summary>
        /// Filled by the site check through an out argument, then read by every site install step
        /// and by the count shown in the status text; each new check replaces it.
        /// </summary>
        private List<QuatefenSiteEndpoint> endpointsThatHaveUpdates;
        /// <summary>
        /// Version data for the site, handed to the check and then to the download, unzip and move
        /// steps so they all work from the same instance.
        /// </summary>
        private SiteVersions siteVersionsFromFtp;
        /// <summary>
        /// Progress step for the current install: Maximum divided by the number of planned steps
        /// with integer division. The designer leaves Maximum at the ProgressBar default of 100,
        /// giving 100 / 8 = 12 for a site and 100 / 9 = 11 for a service.
        /// </summary>
        private int iDivision;
        /// <summary>
        /// Written as an out argument by the backup step and shown later in the success and failure
        /// message boxes so the user can find the backup.
        /// </summary>
        private string strBackupFilePath;
        /// <summary>
        /// Set only when a service configuration update fails; the post-download completion handler
        /// shows it as a separate error box after the main result.
        /// </summary>
        private string strUpdateErrorMessage;

        #endregion

        #region Constructors

        /// <summary>
        /// Site mode: creates the objects the check and install need, appends the site name to the
        /// window title and heading, and binds both workers to the site handlers. The workers keep
        /// the BackgroundWorker default of not supporting cancellation.
        /// </summary>
        public FormSiteUpdates(QuatefenSite site)
        {
            // Must run first, because the lines below append to labelTitle.Text and this.Text,
            // which only exist and hold their starting text once the designer code has built the
            // controls.
            InitializeComponent();

            this.bCanExit = true;
            this.site = site;
            this.applicationConfiguration = ApplicationConfiguration.GetInstance();
            this.existingSitesManager = new ExistingSitesManager();
            // Built once from the site name so the check and the later install steps share one
            // instance and see the same versions.
            this.siteVersionsFromFtp = new SiteVersions(site.strSiteName);
            // Every background handler below relies on this instance to marshal control updates
            // back to this form.
            this.crossThreadOperator = CrossThreadOperator.GetCrossThreadOperator(this);
            this.endpointsThatHaveUpdates = new List<QuatefenSiteEndpoint>();

            this.Text += $" - Updates for {site.strSiteName}";
            this.labelTitle.Text += $"'{site.strSiteName}'";

            /* Initialize Background Workers */
            this.bwCheckForUpdates = new BackgroundWorker();
            // DoWork runs on a pool thread; RunWorkerCompleted is raised back on the UI thread,
            // because the worker is started from UI event handlers.
            this.bwCheckForUpdates.DoWork += new DoWorkEventHandler(bwCheckForUpdates_Site_DoWork);
            this.bwCheckForUpdates.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwCheckForUpdates_Site_RunWorkerCompleted);

            // The install worker is created here but only started from buttonCheckInstall_Click
            // after a check has offered "Update".
            this.bwInstallUpdates = new BackgroundWorker();
            this.bwInstallUpdates.DoWork += new DoWorkEventHandler(bwInstallUpdates_Site_DoWork);
            this.bwInstallUpdates.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwInstallUpdates_Site_RunWorkerCompleted);
        }

        /// <summary>
        /// Service mode. The endpoint list and SiteVersions are not created here, because only the
        /// site workers use them. Install completion is handled by bwPostDownload, and this
        /// worker's RunWorkerCompleted handler only reports a backup or download start failure.
        /// </summary>
        public FormSiteUpdates(string strServiceName)
        {
            // Same order as the site constructor: the designer code must build labelTitle before
            // its text is extended below.
            InitializeComponent();

            this.bCanExit = true;
            this.strServiceName = strServiceName;
            this.applicationConfiguration = ApplicationConfiguration.GetInstance();
            this.existingSitesManager = new ExistingSitesManager();
            this.crossThreadOperator = CrossThreadOperator.GetCrossThreadOperator(this);

            this.labelTitle.Text += $"'{strServiceName}'";

            /* Initialize Background Workers */
            this.bwCheckForUpdates = new BackgroundWorker();
            // The service handlers go onto the same worker fields used in site mode, so Shown, the
            // button click and FormClosing need no mode check of their own.
            this.bwCheckForUpdates.DoWork += new DoWorkEventHandler(bwCheckForUpdates_Service_DoWork);
            this.bwCheckForUpdates.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwCheckForUpdates_Service_RunWorkerCompleted);

            this.bwInstallUpdates = new BackgroundWorker();
            this.bwInstallUpdates.DoWork += new DoWorkEventHandler(bwInstallUpdates_Service_DoWork);
            // A true result only means the backup passed and the download was started, so nothing
            // is reported yet and DownloadCompleted continues the install. A false or null result
            // (Convert.ToBoolean(null) is false) goes straight to the post-download completion
            // handler, which re-enables the controls and shows the failure box.
            this.bwInstallUpdates.RunWorkerCompleted += (s, ev) => { if (!Convert.ToBoolean(ev.Result)) bwPostDownload_RunWorkerCompleted(s, ev); };
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Applies the theme, the images and the button positions. Any exception is logged and
        /// skips the rest of the method, so a failure early on leaves the later lines unrun.
        /// </summary>
        private void FormSiteUpdates_Load(object sender, EventArgs e)
        {
            try
            {
                LogHelper.fnLogInfo($"Fetching and applying theme, setting values of controls specific to {this.Name}.");
                theme = ThemeManager.fnGetCurrentTheme();
                ThemeManager.fnApplyTheme(theme, this);
                ThemeManager.fnSetCopyrightMessage(labelCopyright, theme.lightFont, theme.copyrightColor);

                labelStatus.ForeColor = theme.foreColor;

                // The site check comes first, so a site-mode form never looks at strServiceName;
                // an empty service name adds no suffix.
                if (site != null)
                {
                    this.Text += $" - Updates for {site.strSiteName}";
                }
                else if (!String.IsNullOrEmpty(strServiceName))
                {
                    this.Text += $" - Updates for {strServiceName}";
                }

                picQuatefenLogo.Image = theme.quatefenImage;
                labelTitle.Font = theme.headerFont;

                // Image.FromFile throws when the spinner file is missing from the icons path; that
                // lands in the catch below and skips the three layout lines that follow.
                pictureBoxStatus.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Spinner.gif"));
                // Right-aligns the buttons and logo to the progress bar. With the designer sizes
                // the bar's Right is 33 + 491 = 524, so the close button's Left is 524 - 60 = 464
                // and the check button's Left is 464 - 84 - 15 = 365.
                buttonClose.Left = progressBarUpdates.Right - buttonClose.Width;
                buttonCheckInstall.Left = buttonClose.Left - buttonCheckInstall.Width - 15;
                // Uses the close button's right edge of 524; with the designer width of 100 the
                // logo's Left is 424, and a different width from the AutoSize image shifts it so
                // its right edge still lines up.
                picQuatefenLogo.Left = buttonClose.Right - picQuatefenLogo.Width;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Starts the first check once the form is on screen, with the timer animating the status
        /// dots while the worker runs.
        /// </summary>
        private void FormSiteUpdates_Shown(object sender, EventArgs e)
        {
            try
            {
                timerSiteUpdates.Enabled = true;
                bwCheckForUpdates.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Closes through FormNavigator only while bCanExit is true; while a worker has set it
        /// false this handler does nothing.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.bCanExit)
                {
                    FormNavigator.fnCloseModalForm(this, bCanExit);
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Dispatches on the button's current text, which the completion handlers set. Any text
        /// containing "Check" ("Check" or "Check Again") reruns the check, and exactly "Update" or
        /// "Retry" runs the install. The designer text "button1" matches neither, but the button
        /// stays hidden until a check has completed.
        /// </summary>
        private void buttonCheckInstall_Click(object sender, EventArgs e)
        {
            try
            {
                // Restarts the dot animation, which every completion handler switches off.
                timerSiteUpdates.Enabled = true;
                // Keeps the form's DialogResult at None so this click does not end the modal
                // dialog.
                this.DialogResult = DialogResult.None;

                if (buttonCheckInstall.Text.Contains("Check"))
                {
                    bwCheckForUpdates.RunWorkerAsync();
                }
                else if (buttonCheckInstall.Text.Equals("Update") || buttonCheckInstall.Text.Equals("Retry"))
                {
                    // Both buttons are disabled before the install starts; they are re-enabled
                    // only by a completion handler or by DownloadCompleted on its early-return
                    // paths. This also prevents a second click, since RunWorkerAsync throws
                    // InvalidOperationException on a busy worker.
                    buttonCheckInstall.Enabled = false;
                    buttonClose.Enabled = false;
                    // The workers read the checkbox values later, so disabling the group fixes the
                    // chosen settings for the whole install.
                    crossThreadOperator.fnThreadSafeChangeStateControl(groupBoxUpdateSettings, false);
                    bwInstallUpdates.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Requests cancellation only for a busy worker that allows it, since CancelAsync throws
        /// InvalidOperationException when WorkerSupportsCancellation is false.
        /// </summary>
        private void FormSiteUpdates_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (bwCheckForUpdates.IsBusy && bwCheckForUpdates.WorkerSupportsCancellation)
                {
                    bwCheckForUpdates.CancelAsync();
                }

                if (bwInstallUpdates.IsBusy && bwInstallUpdates.WorkerSupportsCancellation)
                {
                    bwInstallUpdates.CancelAsync();
                }

                // Called on every close, whichever way it was started, and passes true regardless
                // of bCanExit.
                FormNavigator.fnCloseModalForm(this, true);
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        #region event handlers - site updates

        private void bwCheckForUpdates_Site_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread, so every UI change goes through crossThreadOperator. The
            // result is the boolean from fnAreUpdatesAvailable, or false on exception, and the
            // completion handler converts it back.
            try
            {
                this.bCanExit = false;
                // labelStatus.Tag keeps the original waiting message, so a repeated check restores
                // the text that the timer and the previous result have changed.
                crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, (labelStatus.Tag as string));
                crossThreadOperator.fnThreadSafeChangeStateControl(pictureBoxStatus, true);
                crossThreadOperator.fnThreadSafeChangeVisibilityControl(pictureBoxStatus, true);
                fnChangeProgressBar_ThreadSafe(progressBarUpdates, "start");

                // Waits two seconds on the worker thread before checking; the UI thread stays free
                // and the timer keeps animating meanwhile.
                Thread.Sleep(2000);
                // The out argument replaces endpointsThatHaveUpdates, so each check starts from a
                // fresh list rather than adding to the old one.
                bool bAreUpdate = existingSitesManager.fnAreUpdatesAvailable(site, out endpointsThatHaveUpdates, siteVersionsFromFtp);
                e.Result = bAreUpdate;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
                e.Result = false;
            }
        }

        private void bwCheckForUpdates_Site_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after the check. It shows the action button in both outcomes,
            // then offers either the update with its settings or another check.
            try
            {
                // Converts the boxed result back to a bool; a null Result gives false and takes
                // the "No Updates found" branch.
                bool success = Convert.ToBoolean(e.Result);
                timerSiteUpdates.Enabled = false;
                crossThreadOperator.fnThreadSafeChangeVisibilityControl(pictureBoxStatus, false);
                crossThreadOperator.fnThreadSafeChangeTagControl(buttonCheckInstall, true);
                crossThreadOperator.fnThreadSafeChangeVisibilityControl(buttonCheckInstall, true);

                if (success)
                {
                    toolTipUpdates.ToolTipTitle = "Update Site";
                    crossThreadOperator.fnThreadSafeChangeStateControl(groupBoxUpdateSettings, true);
                    crossThreadOperator.fnThreadSafeChangeVisibilityControl(groupBoxUpdateSettings, true);
                    // The count comes from the list filled by the check; for example, three
                    // endpoints give "Updates found for 3 endpoints."
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, $"Updates found for {endpointsThatHaveUpdates.Count} endpoints. Click on \"Update\" to start updating.");
                    crossThreadOperator.fnWriteThreadSafeTextToControl(buttonCheckInstall, "Update");
                }
                else
                {
                    // Hiding the group also disables it, through
                    // groupBoxUpdateSettings_VisibleChanged.
                    crossThreadOperator.fnThreadSafeChangeVisibilityControl(groupBoxUpdateSettings, false);
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "No Updates found.");
                    crossThreadOperator.fnWriteThreadSafeTextToControl(buttonCheckInstall, "Check Again");
                }

                fnChangeProgressBar_ThreadSafe(progressBarUpdates, "end");
                // Restored last, once the controls already show the outcome of the check.
                this.bCanExit = true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        #endregion

        #region event handlers - update site

        /**
            -- Taking backup of site files and settings.
            -- Downloading the binary.
            -- Unzipping the binary.
            -- Stopping the endpoint for update.
            -- Copying the source code directories and files over to the destination paths.
            -- Updating the settings of the configuration files of the source code by replacing what currently exists.
            -- Starting the endpoint after update.
            -- Clean up messages.
         */
        private void bwInstallUpdates_Site_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs the eight steps in order and stops at the first that returns false, leaving
            // e.Result false; the bar grows by iDivision after each step that succeeds. The order
            // matters: endpoints are stopped only after the new binaries are downloaded and
            // unzipped, and restarted only after the files and settings are in place.
            try
            {
                this.bCanExit = false;
                // With the default Maximum of 100 this is 100 / 8 = 12, so eight successful steps
                // add 96 before the completion handler's "end" command passes Maximum.
                iDivision = progressBarUpdates.Maximum / 8;
                crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "Starting to Update.....");
                crossThreadOperator.fnThreadSafeChangeVisibilityControl(pictureBoxStatus, true);
                fnChangeProgressBar_ThreadSafe(progressBarUpdates, "start");

                crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "Backing up site.....");
                // The backup path goes into strBackupFilePath for the result messages; if the
                // backup fails, none of the later steps run.
                if (existingSitesManager.fnTakeBackupOfSite(site, endpointsThatHaveUpdates, out strBackupFilePath))
                {
                    crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarUpdates, iDivision);
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "Downloading latest binaries.....");
                    if (existingSitesManager.fnDownloadLatestBinaries(site, endpointsThatHaveUpdates, siteVersionsFromFtp))
                    {
                        crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarUpdates, iDivision);
                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "Unzipping latest binaries.....");
                        if(existingSitesManager.fnUnzipLatestBinaries(site, endpointsThatHaveUpdates, siteVersionsFromFtp))
                        {
                            crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarUpdates, iDivision);
                            crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "Stopping site.....");
                            // Stopping comes after download and unzip, so a failure in either of
                            // those leaves the endpoints running on their current files.
                            if(existingSitesManager.fnStopEndpointsToUpdate(site, endpointsThatHaveUpdates))
                            {
                                crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarUpdates, iDivision);
                                crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "Copying new files.....");
                                // The move step also receives the backup path taken in the first
                                // step.
                                if(existingSitesManager.fnMoveLatestBinaries(site, endpointsThatHaveUpdates, siteVersionsFromFtp, strBackupFilePath))
                                {
                                    crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarUpdates, iDivision);
                                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "Updating configuration.....");
                                    // The three checkbox values are read here on the worker
                                    // thread; the group was disabled before the worker started, so
                                    // they cannot change during the install.
                                    if(existingSitesManager.fnUpdateSettings(endpointsThatHaveUpdates, checkBoxReplaceValues.Checked, checkBoxAddNewKeys.Checked, checkBoxDeleteKeys.Checked))
                                    {
                                        crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarUpdates, iDivision);
                                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "Starting site.....");
                                        if(existingSitesManager.fnStartEndpointsToUpdate(site, endpointsThatHaveUpdates))
                                        {
                                            crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarUpdates, iDivision);
                                            crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "Cleaning up.....");
                                            if(existingSitesManager.fnCleanupAfterUpdate(site, endpointsThatHaveUpdates))
                                            {
                                                crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarUpdates, iDivision);
                                                e.Result = true;
                                            }
                                            else
                                            {
                                                e.Result = false;
                                            }
                                        }
                                        else
                                        {
                                            e.Result = false;
                                        }
                                    }
                                    else
                                    {
                                        e.Result = false;
                                    }
                                }
                                else
                                {
                                    e.Result = false;
                                }
                            }
                            else
                            {
                                e.Result = false;
                            }
                        }
                        else
                        {
                            e.Result = false;
                        }
                    }
                    else
                    {
                        e.Result = false;
                    }
                }
                else
                {
                    e.Result = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
                // Any exception in a step counts as a failure of the whole install, and the
                // completion handler shows the failure box.
                e.Result = false;
            }
        }

        private void bwInstallUpdates_Site_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Re-enables the controls and stops the animation before either message box, so the
            // user can retry or close once it is dismissed.
            try
            {
                this.bCanExit = true;
                timerSiteUpdates.Enabled = false;
                crossThreadOperator.fnThreadSafeChangeStateControl(buttonCheckInstall, true);
                crossThreadOperator.fnThreadSafeChangeStateControl(buttonClose, true);
                crossThreadOperator.fnThreadSafeChangeVisibilityControl(pictureBoxStatus, false);
                fnChangeProgressBar_ThreadSafe(progressBarUpdates, "end");

                if (Convert.ToBoolean(e.Result))
                {
                    // Only a full success refreshes the site's version data. The button then reads
                    // "Check", so the next click runs a new check instead of another install.
                    site.fnUpdateSiteVersions();

                    crossThreadOperator.fnWriteThreadSafeTextToControl(buttonCheckInstall, "Check");
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "Finished updating - Success");
                    MessageBox.Show($"Site '{site.strSiteName}' has been successfully updated.{Environment.NewLine}{Environment.NewLine}" +
                        $"In case you experience issues with the updated site, a backup of the previous version of the site can be found at:" +
                        $"{Environment.NewLine}'{strBackupFilePath}'.", "Update - Success",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // On failure the button reads "Retry", which buttonCheckInstall_Click treats
                    // like "Update", rerunning all eight steps from the backup onward with the
                    // same endpoint list.
                    crossThreadOperator.fnWriteThreadSafeTextToControl(buttonCheckInstall, "Retry");
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "Finished updating - Failure");
                    MessageBox.Show($"'{applicationConfiguration.strProductName}' encountered an error while updating site '{site.strSiteName}'. " +
                        $"Please try updating the site again.{Environment.NewLine}{Environment.NewLine}You can restore a backup from:{Environment.NewLine}'{strBackupFilePath}'.", "Update - Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        #endregion

        #region event handlers - services updates

        private void bwCheckForUpdates_Service_DoWork(object sender, DoWorkEventArgs e)
        {
            // Returns a comma-joined string "status,old,new" built from the service manager's out
            // values, for example "True,1.0,1.1"; the completion handler splits it back. A name
            // matching neither case leaves e.Result null, and an exception sets it to false.
            try
            {
                fnChangeProgressBar_ThreadSafe(progressBarUpdates, "start");
                crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, (labelStatus.Tag as string));
                bool bStatus = false;
                string strOldVersion = String.Empty;
                string strNewVersion = String.Empty;

                // Exact, case-sensitive match on the service name passed to the constructor;
                // install and post-download use the same two names.
                switch (strServiceName)
                {
                    case "Quatefen Hybrid Service":
                        bStatus = WindowsServicesManager.GetInstance().fnIsGHSUpdateable(out strOldVersion, out strNewVersion);
                        // bool.ToString gives "True" or "False", which Convert.ToBoolean parses
                        // back in the completion handler.
                        e.Result = $"{bStatus.ToString()},{strOldVersion},{strNewVersion}";
                        break;

                    case "QuatefenDigitalSignService":
                        bStatus = WindowsServicesManager.GetInstance().fnIsGDSSUpdateable(out strOldVersion, out strNewVersion);
                        e.Result = $"{bStatus.ToString()},{strOldVersion},{strNewVersion}";
                        break;
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
                e.Result = false;
            }
        }

        private void bwCheckForUpdates_Service_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Runs on the UI thread: it stops the animation, shows the action button and then
                // parses the worker's string result.
                timerSiteUpdates.Enabled = false;
                crossThreadOperator.fnThreadSafeChangeVisibilityControl(pictureBoxStatus, false);
                crossThreadOperator.fnThreadSafeChangeTagControl(buttonCheckInstall, true);
                crossThreadOperator.fnThreadSafeChangeVisibilityControl(buttonCheckInstall, true);

                // A null Result casts to null here and, through the IsNullOrEmpty test below, ends
                // in the "No Updates found" branch.
                string strResult = ((string)e.Result);
                bool success = false;
                string strOldVersion = String.Empty;
                string strNewVersion = String.Empty;

                // Parsing has its own try, so a malformed string counts as no update instead of
                // skipping the control changes below. For example, "False,," parses to success
                // false, and a string with fewer than three parts throws on the index, is logged
                // and leaves success false.
                try
                {
                    if (!String.IsNullOrEmpty(strResult))
                    {
                        string[] strResults = strResult.Split(',');
                        if (strResults != null && strResults.Length > 0)
                        {
                            success = Convert.ToBoolean(strResults[0]);
                            strOldVersion = strResults[1];
                            strNewVersion = strResults[2];
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
                    success = false;
                }

                if (success)
                {
                    // Versions appear in the message only when both came back non-empty; otherwise
                    // the shorter message is used.
                    if (!String.IsNullOrEmpty(strOldVersion) && !String.IsNullOrEmpty(strNewVersion))
                    {
                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, $"Update found for '{strServiceName}'. Click on \"Update\" to start updating from version {strOldVersion} to version {strNewVersion}.");
                    }
                    else
                    {
                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, $"Update found for '{strServiceName}'. Click on \"Update\" to start updating.");
                    }

                    toolTipUpdates.ToolTipTitle = "Update Service(s)";
                    crossThreadOperator.fnThreadSafeChangeStateControl(groupBoxUpdateSettings, true);
                    crossThreadOperator.fnThreadSafeChangeVisibilityControl(groupBoxUpdateSettings, true);
                    crossThreadOperator.fnWriteThreadSafeTextToControl(buttonCheckInstall, "Update");
                }
                else
                {
                    crossThreadOperator.fnThreadSafeChangeVisibilityControl(groupBoxUpdateSettings, false);
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "No Updates found.");
                    crossThreadOperator.fnWriteThreadSafeTextToControl(buttonCheckInstall, "Check Again");
                }

                fnChangeProgressBar_ThreadSafe(progressBarUpdates, "end");
                // This handler restores bCanExit to true; the service check worker does not set it
                // false when it starts.
                this.bCanExit = true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        #endregion

        #region event handlers - update services

        /**
            -- Stop Service
            -- Uninstall Service
            -- Delete Files
            -- Replace Files
            -- Install Service
            -- Start Service
         */
        private void bwInstallUpdates_Service_DoWork(object sender, DoWorkEventArgs e)
        {
            // Does only the backup and the start of the download here. A true result means the
            // download is running and DownloadCompleted will continue the install; anything else
            // reaches the constructor's lambda as a failure.
            try
            {
                this.bCanExit = false;
                // With the default Maximum of 100 this is 100 / 9 = 11 per step, shared by
                // fnUpdateGHS, DownloadCompleted and the post-download worker.
                iDivision = progressBarUpdates.Maximum / 9;
                crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, $"Starting to Update '{strServiceName}'.....");
                crossThreadOperator.fnThreadSafeChangeVisibilityControl(pictureBoxStatus, true);
                fnChangeProgressBar_ThreadSafe(progressBarUpdates, "start");

                // A name matching neither case leaves e.Result null, which the constructor's
                // lambda converts to false and reports as a failure.
                if (strServiceName.Equals("Quatefen Hybrid Service"))
                {
                    e.Result = fnUpdateGHS();
                }
                else if (strServiceName.Equals("QuatefenDigitalSignService"))
                {
                    e.Result = fnUpdateGDSS();
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
                e.Result = false;
            }
        }

        #endregion

        private void timerSiteUpdates_Tick(object sender, EventArgs e)
        {
            // Animates the dots every 500 ms: text containing five dots has them removed,
            // otherwise one dot is added per tick. "Please Wait....." becomes "Please Wait", then
            // "Please Wait." and so on up to five dots again, a cycle of six ticks.
            try
            {
                if (labelStatus.Text.Contains("....."))
                {
                    // Replace removes every run of five dots in the text, not only the trailing
                    // one.
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, labelStatus.Text.Replace(".....", ""));
                }
                else
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, labelStatus.Text += ".");
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        private void groupBoxUpdateSettings_VisibleChanged(object sender, EventArgs e)
        {
            // Keeps Enabled equal to Visible, so showing the group enables it and hiding it
            // disables it; the designer starts it hidden and disabled.
            try
            {
                groupBoxUpdateSettings.Enabled = groupBoxUpdateSettings.Visible;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        #endregion

        #region Private Methods

        private void fnChangeProgressBar_ThreadSafe (ProgressBar progressBar, string strCommand)
        {
            // Maps a command word to changes on the bar: "start" passes Minimum and shows it,
            // "end" passes Maximum and shows it, and "hide" and "show" only change visibility. Any
            // other word does nothing; only "start" and "end" are used in this form.
            try
            {
                if (strCommand.Equals("start"))
                {
                    crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBar, progressBar.Minimum);
                    crossThreadOperator.fnThreadSafeChangeVisibilityControl(progressBar, true);
                }
                else if (strCommand.Equals("end"))
                {
                    crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBar, progressBar.Maximum);
                    crossThreadOperator.fnThreadSafeChangeVisibilityControl(progressBar, true);
                }
                else if (strCommand.Equals("hide"))
                {
                    crossThreadOperator.fnThreadSafeChangeVisibilityControl(progressBar, false);
                }
                else if (strCommand.Equals("show"))
                {
                    crossThreadOperator.fnThreadSafeChangeVisibilityControl(progressBar, true);
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        private bool fnUpdateGHS()
        {
            // Backs up the service, then hands the download to the services manager with this
            // form's progress and completion handlers. It returns true when both calls return
            // true; the remaining install steps then continue only from DownloadCompleted.
            try
            {
                WindowsServicesManager windowsServicesManager = WindowsServicesManager.GetInstance();
                bool bStatus = true;

                crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "Taking backup.....");
                // The backup path is written to the shared field so the result message boxes can
                // show it.
                if (windowsServicesManager.fnTakeBackupOfService(strServiceName, out strBackupFilePath))
                {
                    // This is the first of the service install's progress steps; DownloadCompleted
                    // and the post-download worker add the rest.
                    crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarUpdates, iDivision);
                    if (!windowsServicesManager.fnDownloadGHS(new DownloadProgressChangedEventHandler(DownloadProgressChanged),
                        new AsyncCompletedEventHandler(DownloadCompleted), ""))
                    {
                        bStatus = false;
                    }
                }
                else
                {
                    bStatus = false;
                }

                return bStatus;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
                return false;
            }
        }

        private bool fnUpdateGDSS()
        {
            // Same flow as fnUpdateGHS, using the download call for the other service; a change to
            // one sequence needs the matching change in the other.
            try
            {
                WindowsServicesManager windowsServicesManager = WindowsServicesManager.GetInstance();
                bool bStatus = true;

                crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "Taking backup.....");
                if (windowsServicesManager.fnTakeBackupOfService(strServiceName, out strBackupFilePath))
                {
                    crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarUpdates, iDivision);
                    if (!windowsServicesManager.fnDownloadGDSS(new DownloadProgressChangedEventHandler(DownloadProgressChanged),
                        new AsyncCompletedEventHandler(DownloadCompleted), ""))
                    {
                        bStatus = false;
                    }
                }
                else
                {
                    bStatus = false;
                }

                return bStatus;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
                return false;
            }
        }

        private void DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Shows received and total size in whole kilobytes using integer division; for
            // example, 1,536,000 of 3,072,000 bytes shows "1500 / 3000 kB". Reports at 0 percent
            // are skipped. An unknown total arrives as -1, and -1 / 1024 shows as 0.
            try
            {
                if (e.ProgressPercentage > 0)
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, $"Downloading '{strServiceName}' - {(e.BytesReceived / 1024).ToString()} / {(e.TotalBytesToReceive / 1024).ToString()} kB downloaded.");
                }
                
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// After a cancelled or failed download, the timer is stopped and no post-download worker
        /// is started. Its completion handler does not run on this path, so the buttons are
        /// re-enabled and bCanExit is set here instead.
        /// </summary>
        private void DownloadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                // Cancellation is tested before Error; both paths stop here without starting the
                // post-download worker.
                if (e.Cancelled)
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, $"Downloading of '{strServiceName}' cancelled.");
                    timerSiteUpdates.Enabled = false;
                    this.bCanExit = true;
                    crossThreadOperator.fnThreadSafeChangeStateControl(buttonCheckInstall, true);
                    crossThreadOperator.fnThreadSafeChangeStateControl(buttonClose, true);
                    return;
                }
                else if (e.Error != null)
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, $"Unable to download '{strServiceName}'.");
                    timerSiteUpdates.Enabled = false;
                    this.bCanExit = true;
                    crossThreadOperator.fnThreadSafeChangeStateControl(buttonCheckInstall, true);
                    crossThreadOperator.fnThreadSafeChangeStateControl(buttonClose, true);
                    return;
                }

                // A successful download adds one progress step and starts a new worker for the
                // remaining steps, so the stop, uninstall and install calls run off the UI thread.
                crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarUpdates, iDivision);
                // A new worker is created for each download, with both handlers attached before
                // RunWorkerAsync so the completion is always delivered.
                BackgroundWorker bwPostDownload = new BackgroundWorker();
                bwPostDownload.DoWork += new DoWorkEventHandler(bwPostDownload_DoWork);
                bwPostDownload.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwPostDownload_RunWorkerCompleted);
                bwPostDownload.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        private void bwPostDownload_DoWork(object sender, DoWorkEventArgs e)
        {
            // Continues the install after the download: unzip, stop, uninstall, delete old files,
            // move new files, update configuration, install, verify and start, each gated on the
            // one before. Progress advances by iDivision as each of the eight steps after unzip
            // begins.
            try
            {
                WindowsServicesManager windowsServicesManager = WindowsServicesManager.GetInstance();

                if (strServiceName.Equals("Quatefen Hybrid Service"))
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "Unzipping downloaded files.....");
                    if (windowsServicesManager.fnUnzipGHS())
                    {
                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, $"Stopping {strServiceName}.....");
                        crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarUpdates, iDivision);
                        // The service is stopped before it is uninstalled and its files are
                        // deleted, and the new service is installed only after the new files have
                        // been moved in.
                        if (windowsServicesManager.fnStopGHS())
                        {
                            crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "Uninstalling Service.....");
                            crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarUpdates, iDivision);
                            if (windowsServicesManager.fnUninstallGHS())
                            {
                                crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "Deleting existing files.....");
                                crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarUpdates, iDivision);
                                if (windowsServicesManager.fnDeleteGHSFiles())
                                {
                                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "Moving new files.....");
                                    crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarUpdates, iDivision);
                                    if (windowsServicesManager.fnMoveGHS())
                                    {
                                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "Updating configuration .....");
                                        crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarUpdates, iDivision);
                                        // A failed configuration update only records
                                        // strUpdateErrorMessage; installation still continues, so
                                        // the result can be true while the extra error box is also
                                        // shown.
                                        if (!windowsServicesManager.fnUpdateSettings_GHS(checkBoxReplaceValues.Checked, checkBoxAddNewKeys.Checked, checkBoxDeleteKeys.Checked))
                                        {
                                            strUpdateErrorMessage = "Failed to update configuration for Quatefen Hybrid Service.";
                                        }

                                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "Installing new service.....");
                                        crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarUpdates, iDivision);
                                        if (windowsServicesManager.fnInstallGHS())
                                        {
                                            crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "Verifying Installation.....");
                                            crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarUpdates, iDivision);
                                            // Verification must pass before the start call; a
                                            // failed verification leaves the new service installed
                                            // but not started, with e.Result false.
                                            if (windowsServicesManager.fnVerifyGHS())
                                            {
                                                crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "Starting new Service.....");
                                                crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarUpdates, iDivision);
                                                if (windowsServicesManager.fnStartGHS())
                                                {
                                                    e.Result = true;
                                                }
                                                else
                                                {
                                                    e.Result = false;
                                                }
                                            }
                                            else
                                            {
                                                e.Result = false;
                                            }
                                        }
                                        else
                                        {
                                            e.Result = false;
                                        }
                                    }
                                    else
                                    {
                                        e.Result = false;
                                    }
                                }
                                else
                                {
                                    e.Result = false;
                                }
                            }
                            else
                            {
                                e.Result = false;
                            }
                        }
                        else
                        {
                            e.Result = false;
                        }
                    }
                    else
                    {
                        e.Result = false;
                    }
                }
                else if (strServiceName.Equals("QuatefenDigitalSignService"))
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "Unzipping downloaded files.....");
                    // Mirrors the branch above with the other service's calls; its configuration
                    // error text uses strServiceName instead of a fixed name.
                    if (windowsServicesManager.fnUnzipGDSS())
                    {
                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, $"Stopping {strServiceName}.....");
                        crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarUpdates, iDivision);
                        if (windowsServicesManager.fnStopGDSS())
                        {
                            crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "Uninstalling Service.....");
                            crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarUpdates, iDivision);
                            if (windowsServicesManager.fnUninstallGDSS())
                            {
                                crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "Deleting existing files.....");
                                crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarUpdates, iDivision);
                                if (windowsServicesManager.fnDeleteGDSSFiles())
                                {
                                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "Moving new files.....");
                                    crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarUpdates, iDivision);
                                    if (windowsServicesManager.fnMoveGDSS())
                                    {
                                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "Updating configuration .....");
                                        crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarUpdates, iDivision);
                                        if (!windowsServicesManager.fnUpdateSettings_GDSS(checkBoxReplaceValues.Checked, checkBoxAddNewKeys.Checked, checkBoxDeleteKeys.Checked))
                                        {
                                            strUpdateErrorMessage = $"Failed to update configuration for {strServiceName}.";
                                        }

                                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "Installing new service.....");
                                        crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarUpdates, iDivision);
                                        if (windowsServicesManager.fnInstallGDSS())
                                        {
                                            crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "Verifying Installation.....");
                                            crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarUpdates, iDivision);
                                            if (windowsServicesManager.fnVerifyGDSS())
                                            {
                                                crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "Starting new Service.....");
                                                crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarUpdates, iDivision);
                                                if (windowsServicesManager.fnStartGDSS())
                                                {
                                                    e.Result = true;
                                                }
                                                else
                                                {
                                                    e.Result = false;
                                                }
                                            }
                                            else
                                            {
                                                e.Result = false;
                                            }
                                        }
                                        else
                                        {
                                            e.Result = false;
                                        }
                                    }
                                    else
                                    {
                                        e.Result = false;
                                    }
                                }
                                else
                                {
                                    e.Result = false;
                                }
                            }
                            else
                            {
                                e.Result = false;
                            }
                        }
                        else
                        {
                            e.Result = false;
                        }
                    }
                    else
                    {
                        e.Result = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
                // Any exception counts as a failed install and shows the failure box in the
                // completion handler.
                e.Result = false;
            }
        }

        private void bwPostDownload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Handles both the post-download worker and, through the constructor's lambda, a
            // failed backup or download start; in the latter case e.Result is false or null and
            // the failure branch runs.
            try
            {
                this.bCanExit = true;
                timerSiteUpdates.Enabled = false;
                crossThreadOperator.fnThreadSafeChangeStateControl(buttonCheckInstall, true);
                crossThreadOperator.fnThreadSafeChangeStateControl(buttonClose, true);
                crossThreadOperator.fnThreadSafeChangeVisibilityControl(pictureBoxStatus, false);
                fnChangeProgressBar_ThreadSafe(progressBarUpdates, "end");

                if (Convert.ToBoolean(e.Result))
                {
                    // After a success the button reads "Check Again", so the next click runs a
                    // fresh check.
                    crossThreadOperator.fnWriteThreadSafeTextToControl(buttonCheckInstall, "Check Again");
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "Finished updating - Success");
                    MessageBox.Show($"Service '{strServiceName}' has been successfully updated.{Environment.NewLine}{Environment.NewLine}" +
                        $"In case you experience issues with the updated service, a backup of the previous version of the service can be found at:" +
                        $"{Environment.NewLine}'{strBackupFilePath}'.", "Update - Success",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // On failure the settings group is re-enabled so its options can be changed
                    // before "Retry" reruns the backup and download.
                    crossThreadOperator.fnThreadSafeChangeStateControl(groupBoxUpdateSettings, true);
                    crossThreadOperator.fnWriteThreadSafeTextToControl(buttonCheckInstall, "Retry");
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelStatus, "Finished updating - Failure");
                    MessageBox.Show($"'{applicationConfiguration.strProductName}' encountered an error while updating service '{strServiceName}'. Please try updating the service again.",
                        "Update - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Shown after, and in addition to, the success or failure box; only the
                // configuration step sets this message.
                if (!String.IsNullOrEmpty(strUpdateErrorMessage))
                {
                    MessageBox.Show(strUpdateErrorMessage, "Update - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        #endregion
    }
}
