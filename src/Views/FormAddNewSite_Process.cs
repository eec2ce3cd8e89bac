/*
 * Installs a new site in a background run and shows its progress. On load the form applies the
 * theme, then starts a BackgroundWorker that calls a fixed chain of NewSiteManager steps. The
 * worker reports progress through crossThreadOperator, and a timer animates dots on the status
 * label while the run is active. The worker passes its outcome back through the shared fields
 * bSuccess and nex rather than through the worker's result. The completion handler reads those
 * fields and either offers Close and Run Checks, or rolls back and offers Retry, which resets that
 * state and restarts the same worker. bCanExit blocks closing from the start of the worker body
 * until the completion handler finishes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using RenneNo.Core.Common;
using RenneNo.Core.Enums;
using RenneNo.Core.Exceptions;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;
using RenneNo.Core.Sites;
using RenneNo.Winforms.Themes;
using RenneNo.Winforms.Util;

namespace RenneNo.Winforms.Views
{
    public partial class FormAddNewSite_Process : Form
    {
        /// <summary>
        /// Fetched in Load and then used for images, fonts and colours; it is null until Load has
        /// run.
        /// </summary>
        Theme theme;
        /// <summary>
        /// Supplies the product name shown in messages and the icons folder that the status images
        /// are read from.
        /// </summary>
        ApplicationConfiguration applicationConfiguration;
        NewSiteConfiguration newSiteConfiguration;
        /// <summary>
        /// Singleton that carries out every install step called from BwAddSite_DoWork.
        /// </summary>
        NewSiteManager newSiteManager;

        /// <summary>
        /// Goes false once BwAddSite_DoWork starts and true again at the end of the completion
        /// handler; FormAddNewSite_FormClosing cancels any close while it is false.
        /// </summary>
        bool bCanExit;
        /// <summary>
        /// Created once in Load and reused by Retry, so a new run may only start after
        /// RunWorkerCompleted has fired for the previous one.
        /// </summary>
        BackgroundWorker bwAddSite;
        /// <summary>
        /// Outcome flag shared between the worker and the UI thread. It starts true and
        /// BwAddSite_DoWork only ever sets it false, so each new run must reset it first.
        /// </summary>
        bool bSuccess;
        /// <summary>
        /// Holds the step failure caught by BwAddSite_DoWork, or null when the run succeeded or
        /// failed with some other exception. The completion handler uses it to decide whether to
        /// attempt a rollback.
        /// </summary>
        NewSiteProcessException nex;

        /// <summary>
        /// Created empty and handed to the rollback in the completion handler; nothing in this
        /// class adds entries to it.
        /// </summary>
        List<string> lstStrLocalPaths;
        /// <summary>
        /// Bound to this form and used for control updates from BwAddSite_DoWork, which runs off
        /// the UI thread.
        /// </summary>
        CrossThreadOperator crossThreadOperator;

        /// <summary>
        /// Amount added to the progress bar after each install step in BwAddSite_DoWork passes.
        /// </summary>
        int iDivision; //No of progress to increment

        /// <summary>
        /// Stores the site settings to install and sets the starting state: exit allowed, success
        /// assumed and no caught failure. No work starts until Load.
        /// </summary>
        public FormAddNewSite_Process(NewSiteConfiguration newSiteConfiguration)
        {
            InitializeComponent();

            applicationConfiguration = ApplicationConfiguration.GetInstance();
            newSiteManager = NewSiteManager.GetInstance();

            this.newSiteConfiguration = newSiteConfiguration;

            bCanExit = true;
            bSuccess = true;
            nex = null;

            iDivision = 13;

            lstStrLocalPaths = new List<string>();

            crossThreadOperator = CrossThreadOperator.GetCrossThreadOperator(this);
        }

        //====================================Control Events Start====================================
        #region Control Events

        /// <summary>
        /// Handles the Form_Load event.
        /// Applies theme, initializes the controls and then starts the background work that adds the site.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormAddNewSite_Load(object sender, EventArgs e)
        {
            try
            {
                LogHelper.fnLogInfo(string.Format("Fetching and applying theme, setting values of controls specific to {0}.", this.Name), null);

                theme = ThemeManager.fnGetCurrentTheme();
                ThemeManager.fnApplyTheme(theme, this);

                ThemeManager.fnSetCopyrightMessage(labelCopyright, theme.lightFont, theme.copyrightColor);

                labelInformation.Text = string.Format("{0} is now adding the Site '{1}' to your appliance. This process may take some time depending on the speed of your internet connection.", applicationConfiguration.strProductName, newSiteConfiguration.strSiteName);
                labelInformation.ForeColor = theme.foreColor;
                picQuatefenLogo.Image = theme.quatefenImage;
                labelTitle.Font = theme.headerFont;
                this.Text = this.Text + " - Add New Site";

                pictureConfigureSiteIcon.Image = theme.siteInactiveImage;
                pictureCertificateIcon.Image = theme.certificateImage;
                pictureConfirmIcon.Image = theme.confirmImage;
                pictureProgressIcon.Image = theme.progressImage;

                // Shows the first three stages as done and this stage as active. Image.FromFile
                // throws if an icon file is missing; the catch below only logs it, and the worker
                // is then never started.
                pictureConfigureSiteStatus.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Done.png"));
                pictureCertificateStatus.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Done.png"));
                pictureConfirmStatus.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Done.png"));
                pictureProgressStatus.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Active.png"));

                panelProgressLine_1.BackColor = theme.progressLineDoneColor;
                panelProgressLine_2.BackColor = theme.progressLineDoneColor;
                panelProgressLine_3.BackColor = theme.progressLineDoneColor;

                labelProgress.Font = theme.boldFont;

                // Handlers are attached before RunWorkerAsync. Because the worker starts here on
                // the UI thread, DoWork runs on a pool thread and RunWorkerCompleted comes back on
                // the UI thread.
                bwAddSite = new BackgroundWorker();
                bwAddSite.DoWork += BwAddSite_DoWork;
                bwAddSite.RunWorkerCompleted += BwAddSite_RunWorkerCompleted;

                // Applies the centring layout for the current size before the form is centred and
                // the work begins.
                FormAddNewSite_Resize(sender, e);
                CenterToScreen();

                // Starts the status-label dot animation, which ticks every 500 ms while the run is
                // active.
                timerAddSiteProcess.Enabled = true;

                // Resets the bar so this run's increments begin from the minimum.
                progressBarStatus.Value = progressBarStatus.Minimum;
                bwAddSite.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                // A failure here is only logged and the form stays open. If it happens before
                // RunWorkerAsync, nothing is installed, the buttons stay hidden, and bCanExit is
                // still true, so the form can be closed.
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Handles the Form_Resize event.
        /// All controls that needs to redraw on Form Resize are written here.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormAddNewSite_Resize(object sender, EventArgs e)
        {
            try
            {
                // Centres the title in the header. For example, a 734×45 header and a 138×13 title
                // give Top (45−13)/2 = 16 and Left (734−138)/2 = 298.
                labelTitle.Top = (panelHeader.Height - labelTitle.Height) / 2;
                labelTitle.Left = (panelHeader.Width - labelTitle.Width) / 2;


                // The information text and the progress bar both span the input panel minus 100 px
                // and are centred. With a 734-wide panel each is 634 wide at Left 50.
                labelInformation.Width = panelInput.Width - 100;
                labelInformation.Left = (panelInput.Width - labelInformation.Width) / 2;

                progressBarStatus.Width = panelInput.Width - 100;
                progressBarStatus.Left = (panelInput.Width - progressBarStatus.Width) / 2;
                // The bar sits 50 px below the information text, so its position follows
                // labelInformation's height.
                progressBarStatus.Top = labelInformation.Bottom + 50;

                // The status label sits 5 px above the bar and starts 3 px to the left of it.
                labelProgressStatus.Width = progressBarStatus.Width - 3;
                labelProgressStatus.Left = progressBarStatus.Left - 3;
                labelProgressStatus.Top = progressBarStatus.Top - labelProgressStatus.Height - 5;

                // Retry is right-aligned with the bar. buttonChecks is not moved here and relies
                // on its Bottom|Right anchor.
                buttonRetry.Left = progressBarStatus.Right - buttonRetry.Width;

                // The logo belongs to panelLogo, not panelInput, but both panels span the full
                // width of panelCenter, so the bar's Right is also a valid x inside panelLogo.
                picQuatefenLogo.Left = progressBarStatus.Right - picQuatefenLogo.Width;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Handles the FormClosing event.
        /// Closes the form if bCanExit is true else cancels the form closing to prevent closing during any process.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormAddNewSite_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While the install runs, bCanExit is false and every close request is cancelled.
            // After the completion handler sets it true, closing is passed to FormNavigator.
            if (bCanExit)
            {
                FormNavigator.fnCloseModalForm(this, bCanExit);
            }
            else
            {
                e.Cancel = true;
            }
        }

        #endregion
        //====================================Control Events End====================================

        private void BwAddSite_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs every install step in a fixed order on the worker thread. The first failing
            // step throws a NewSiteProcessException carrying that step's code and message, which
            // the catch below stores for the completion handler.
            try
            {
                LogHelper.fnLogInfo(string.Format("Starting Background Work to add site with site name - {0}. See Event Properties.", newSiteConfiguration.strSiteName), newSiteConfiguration);

                // This is set on the worker thread once the run begins, and it stays false until
                // the completion handler ends.
                bCanExit = false;

                // For the certificate step, strMessage is the success test. When no certificate is
                // configured it stays empty, so the step is skipped and the chain continues.
                string strMessage = string.Empty;
                crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, string.Format("Starting to install '{0}'...", newSiteConfiguration.strSiteName));

                if (newSiteConfiguration.certificate != null)
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Adding Certificate to Store.....");
                    // The step counts as failed only if it writes a non-empty strMessage; the
                    // method's return value is not checked.
                    newSiteManager.fnInstallCertificate(newSiteConfiguration, out strMessage);
                }

                if (string.IsNullOrEmpty(strMessage))
                {
                    // Each passed step adds iDivision (13) to the bar. For example, once the
                    // directories are created, two increments of 13 have been applied.
                    crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarStatus, iDivision);

                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Creating Directories.....");
                    // From here on, each step runs only if the one before it returned true. The
                    // order matters: binaries are checked, downloaded, unzipped and moved before
                    // IIS endpoints are added and files are copied into place.
                    if (newSiteManager.fnCreateDirectories(newSiteConfiguration, out strMessage))
                    {
                        crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarStatus, iDivision);

                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Checking if binaries are available.....");
                        if (newSiteManager.fnAreBinariesAvailable(newSiteConfiguration, out strMessage))
                        {
                            crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarStatus, iDivision);

                            crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Downloading binaries.....");
                            if (newSiteManager.fnDownloadBinariesRemote(newSiteConfiguration, out strMessage))
                            {
                                crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarStatus, iDivision);

                                crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Unzipping Binaries.....");
                                if (newSiteManager.fnUnzipLocalBinaries(newSiteConfiguration, out strMessage))
                                {
                                    crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarStatus, iDivision);

                                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Moving Binaries.....");
                                    if (newSiteManager.fnMoveUnzippedBinaries(newSiteConfiguration, out strMessage))
                                    {
                                        crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarStatus, iDivision);

                                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Adding websites to IIS.....");
                                        if (newSiteManager.fnAddEndpointsToIIS(newSiteConfiguration, out strMessage))
                                        {
                                            crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarStatus, iDivision);

                                            crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Copying files to Appliance folder.....");
                                            if (newSiteManager.fnCopyFilesToApplianceFolder(newSiteConfiguration, out strMessage))
                                            {
                                                crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarStatus, iDivision);

                                                crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Adding User permissions to directories.....");
                                                if (newSiteManager.fnAddAppPoolUsersToDirectories(newSiteConfiguration, out strMessage))
                                                {
                                                    crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarStatus, iDivision);

                                                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Adding entries to HOSTS file.....");
                                                    if (newSiteManager.fnMakeHostEntry(newSiteConfiguration, out strMessage))
                                                    {
                                                        crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarStatus, iDivision);

                                                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Reconfiguring MongoDB.....");
                                                        if (newSiteManager.fnAddMongoConfigValuesToWebConfig(newSiteConfiguration, out strMessage))
                                                        {
                                                            crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarStatus, iDivision);

                                                            crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Reconfiguring Digital Sign Service.....");
                                                            if (newSiteManager.fnReconfigureSecureSignConfig(newSiteConfiguration, out strMessage))
                                                            {
                                                                crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarStatus, iDivision);

                                                                crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Adding values to Web.config files.....");
                                                                if (newSiteManager.fnAddValuesToWebConfigs(newSiteConfiguration, out strMessage))
                                                                {
                                                                    crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarStatus, iDivision);


                                                                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Copying default templates.....");
                                                                    if(newSiteManager.fnAddDefaultTemplates(newSiteConfiguration, out strMessage))
                                                                    {
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // Each failure branch sets bSuccess false and throws
                                                                    // with its own step code and the message the step
                                                                    // returned, which ends the chain at that point.
                                                                    bSuccess = false;
                                                                    throw new NewSiteProcessException(NewSiteProcessExceptionCode.NSPEX_ADD_APPLIANCE_IMPLEMENTORS_CONFIG, strMessage);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                bSuccess = false;
                                                                throw new NewSiteProcessException(NewSiteProcessExceptionCode.NSPEX_RECONFIGURE_SECURESIGN_CONFIG, strMessage);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            bSuccess = false;
                                                            throw new NewSiteProcessException(NewSiteProcessExceptionCode.NSPEX_RECONFIGURE_MONGO_CONFIG, strMessage);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        bSuccess = false;
                                                        throw new NewSiteProcessException(NewSiteProcessExceptionCode.NSPEX_ADD_HOSTS_ENTRY, strMessage);
                                                    }
                                                }
                                                else
                                                {
                                                    bSuccess = false;
                                                    throw new NewSiteProcessException(NewSiteProcessExceptionCode.NSPEX_ADD_USERS_TO_DIRECTORIES, strMessage);
                                                }
                                            }
                                            else
                                            {
                                                bSuccess = false;
                                                throw new NewSiteProcessException(NewSiteProcessExceptionCode.NSPEX_COPY_ASSETS_TO_APPLIANCE, strMessage);
                                            }
                                        }
                                        else
                                        {
                                            bSuccess = false;
                                            throw new NewSiteProcessException(NewSiteProcessExceptionCode.NSPEX_CONFIG_IIS, strMessage);
                                        }
                                    }
                                    else
                                    {
                                        bSuccess = false;
                                        throw new NewSiteProcessException(NewSiteProcessExceptionCode.NSPEX_MOVE_BINARIES, strMessage);
                                    }
                                }
                                else
                                {
                                    bSuccess = false;
                                    throw new NewSiteProcessException(NewSiteProcessExceptionCode.NSPEX_UNZIP_LOCAL_BINARIES, strMessage);
                                }
                            }
                            else
                            {
                                bSuccess = false;
                                throw new NewSiteProcessException(NewSiteProcessExceptionCode.NSPEX_DOWNLOAD_BINARIES, strMessage);
                            }
                        }
                        else
                        {
                            bSuccess = false;
                            throw new NewSiteProcessException(NewSiteProcessExceptionCode.NSPEX_CHECK_BINARIES, strMessage);
                        }
                    }
                    else
                    {
                        bSuccess = false;
                        throw new NewSiteProcessException(NewSiteProcessExceptionCode.NSPEX_CREATE_DIRECTORIES, strMessage);
                    }
                }
                else
                {
                    bSuccess = false;
                    throw new NewSiteProcessException(NewSiteProcessExceptionCode.NSPEX_ADD_CERTIFICATE_TO_CERT_STORE, strMessage);
                }
            }
            catch(NewSiteProcessException nspex)
            {
                // A step failure is logged by the exception itself and kept in nex so the
                // completion handler can roll back.
                bSuccess = false;

                nspex.fnLogException();
                nex = nspex;
            }
            catch (Exception ex)
            {
                // Any other exception leaves nex null, so the completion handler skips the
                // rollback and shows a generic error.
                bSuccess = false;
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns. DoWork catches every exception itself, so
        /// the outcome comes from bSuccess and nex, not from e.Error.
        /// </summary>
        private void BwAddSite_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Stops the dot animation so the final status text is not changed by later ticks.
                timerAddSiteProcess.Enabled = false;

                if (bSuccess)
                {
                    crossThreadOperator.fnThreadSafeChangeVisibilityControl(buttonRetry, false);
                    crossThreadOperator.fnThreadSafeChangeStateControl(buttonRetry, false);

                    pictureProgressStatus.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Done.png"));

                    // A null or empty result from fnGetPublicIp is reported as unavailable rather
                    // than shown as a blank address.
                    string strPublicIp = GNetworking.fnGetPublicIp();
                    string strPublicIpMessage = string.Empty;
                    if(string.IsNullOrEmpty(strPublicIp))
                    {
                        strPublicIpMessage = "Your public IP address couldn't be fetched.";
                    }
                    else
                    {
                        strPublicIpMessage = string.Format("Your public IP address is '{0}'.", strPublicIp);
                    }

                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelInformation, string.Format("{0} has successfully finished adding the site '{1}'.{2}You can now perform checks to see if the site is correctly configured. Click on \"Run Checks\" button.{2}You will need to make DNS entries for all the endpoints added for this site in order to make this site accessible.{2}{3}", applicationConfiguration.strProductName, newSiteConfiguration.strSiteName, Environment.NewLine, strPublicIpMessage));
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Successfully added new site.");
                    // The button's caption is its mode: buttonRetry_Click closes the form on
                    // "Close" and restarts the worker on "Retry".
                    crossThreadOperator.fnWriteThreadSafeTextToControl(buttonRetry, "Close");
                    crossThreadOperator.fnThreadSafeChangeStateControl(buttonChecks, true);
                    crossThreadOperator.fnThreadSafeChangeStateControl(buttonRetry, true);
                    crossThreadOperator.fnThreadSafeChangeVisibilityControl(buttonChecks, true);
                    crossThreadOperator.fnThreadSafeChangeVisibilityControl(buttonRetry, true);
                }
                else
                {
                    // The animation timer is switched on before the rollback and off again after
                    // it returns.
                    timerAddSiteProcess.Enabled = true;
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "ERROR - Rolling back.....");
                    // ret is true when there is nothing to roll back (nex is null because the
                    // failure was not a step failure) or when fnRollback reports success.
                    bool ret = nex == null || nex.fnRollback(newSiteConfiguration, lstStrLocalPaths);
                    timerAddSiteProcess.Enabled = false;

                    // A failed rollback is treated as fatal: the logs are sent and the application
                    // exits instead of offering Retry.
                    if (!ret)
                    {
                        MessageBox.Show("A fatal error has occured. Logs have been sent to Quatefen Support Team. Inconvenience regretted.\n\nThe application will now exit.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        GLogManager.GetLogManager().fnSendApplianceManagementToolLogs(string.Format("Unable to rollback changes while adding site with name - {0}.", newSiteConfiguration.strSiteName), true);
                        Application.Exit();
                    }
                    else
                    {
                        // Shows the failing step's message, or a generic text when the failure was
                        // not a NewSiteProcessException.
                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "ERROR - " + (nex != null ? nex.strMessage : "An unexpected error occurred."));
                        crossThreadOperator.fnThreadSafeChangeStateControl(buttonRetry, true);
                        crossThreadOperator.fnThreadSafeChangeVisibilityControl(buttonRetry, true);
                        crossThreadOperator.fnWriteThreadSafeTextToControl(buttonRetry, "Retry");
                    }
                }

                // On both outcomes, the bar's Maximum is passed as the increment before closing is
                // allowed again.
                crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarStatus, progressBarStatus.Maximum);
                // Closing is re-enabled only here, after the outcome controls are set. If an
                // exception above skips this line, bCanExit stays false and FormClosing keeps
                // cancelling.
                bCanExit = true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Also fires on Enter, because buttonRetry is the form's AcceptButton. Its caption decides
        /// whether the worker reruns or the form closes.
        /// </summary>
        private void buttonRetry_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled and hidden first, so a second click cannot call
                // RunWorkerAsync while the worker is busy; BackgroundWorker rejects that call.
                crossThreadOperator.fnThreadSafeChangeStateControl(buttonRetry, false);
                crossThreadOperator.fnThreadSafeChangeVisibilityControl(buttonRetry, false);
                if (buttonRetry.Text.Equals("Retry"))
                {
                    crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressBarStatus, progressBarStatus.Minimum);
                    timerAddSiteProcess.Enabled = true;
                    // bSuccess and nex are reset because DoWork only ever records failure. Without
                    // this, the previous failure would make the new run report failure too.
                    bSuccess = true;
                    nex = null;
                    bwAddSite.RunWorkerAsync();
                }
                else if (buttonRetry.Text.Equals("Close"))
                {
                    // FormClosing allows this close because the completion handler has already set
                    // bCanExit to true.
                    Close();
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        private void buttonChecks_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the checks form for the site just added, identified only by its name.
                Form FormSiteChecks = new FormSiteChecks(new QuatefenSite(newSiteConfiguration.strSiteName));
                FormNavigator.fnNavigateToFormModal(this, FormSiteChecks);
                FormNavigator.fnRemoveDarkOverlay(this);
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Animates the status text on each 500 ms tick: a dot is added, and once the text contains
        /// five dots they are removed. For example, "Starting to install 'x'..." gains two dots,
        /// loses all five, then grows one dot per tick; the step messages end in five dots, so each
        /// one starts a new cycle.
        /// </summary>
        private void timerAddSiteProcess_Tick(object sender, EventArgs e)
        {
            try
            {
                if(labelProgressStatus.Text.Contains(".....")) { labelProgressStatus.Text = labelProgressStatus.Text.Replace(".....", ""); } else { labelProgressStatus.Text += "."; }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }
    }
}
