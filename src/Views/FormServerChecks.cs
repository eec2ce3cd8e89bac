/*
 * Shows the appliance-level prerequisites (IIS, four runtimes, a MongoDB server and two Windows
 * services) with one status row each, probes them on background workers when the form loads, and
 * lets the user install any that are missing. Each row has a check worker, whose completions
 * decide when Install All becomes Next, and an install flow that may download a package, run an
 * install worker and verify the result in its completed handler. All flows share one progress bar,
 * one status label, the dot-animation timer, the step size iDivision and the bCanExit flag, which
 * fnPreInstall clears and the post-install helpers restore.
 */
using RenneNo.Core.Appliance;
using RenneNo.Core.Common;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;

using RenneNo.Winforms.Themes;
using RenneNo.Winforms.Util;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace RenneNo.Winforms.Views
{
    public partial class FormServerChecks : Form
    {
        #region Field Members
        private Themes.Theme theme;

        /// <summary>
        /// Shared configuration singleton. It supplies the icons folder for every status image, the
        /// services folder, the product name shown after an IIS install and the bSkipMongo switch.
        /// </summary>
        private ApplicationConfiguration applicationConfiguration;

        /// <summary>
        /// Passed to FormNavigator when the form closes or Back is used. It starts true, and
        /// fnPreInstall sets it false while an install runs. The completed handlers, fnPostInstall
        /// and fnPostDownloadError set it back to true.
        /// </summary>
        private bool bCanExit;

        /// <summary>
        /// MongoDB settings entered in the configuration dialog. They are set only when that dialog
        /// returns OK. bwInstallMongo_DoWork reads them for data and log paths, service names, the
        /// superuser and the saved config file.
        /// </summary>
        private MongoInput mongoInput;

        /// <summary>
        /// True when the user opened this form as a modal dialog. Back, Next and closing then close
        /// the modal; otherwise they navigate onward or hide the application.
        /// </summary>
        private bool isUserInvoked;

        /// <summary>
        /// Size of one progress step. Each install click recomputes it from progressStatus.Maximum
        /// and the number of steps that flow counts, for example Maximum / 5 for a service or
        /// Maximum / 12 for MongoDB. Every increment in that flow uses this value.
        /// </summary>
        private int iDivision;

        /// <summary>
        /// Status labels of the five rows, in the same order as the two worker lists.
        /// timerProgress_Tick scans them for the first one showing "Please Wait" so that it can
        /// animate its dots.
        /// </summary>
        private List<Label> labelComponentValues;

        /// <summary>
        /// Bound to this form. Every control update made from a DoWork method or a download
        /// callback goes through this helper: text, images, enabled state, visibility and progress
        /// values.
        /// </summary>
        private CrossThreadOperator crossThreadOperator;

        /// <summary>
        /// Source of the remote URLs for the four runtime installers.
        /// fnDownloadAndInstallMissingRuntime picks one by runtime id.
        /// </summary>
        private DownloadPaths downloadPaths;

        /// <summary>
        /// Queue of the runtime ids 1 to 4 that bwRuntimes_DoWork found missing. The install flow
        /// always works on the first entry and removes it only after that runtime succeeds, so a
        /// failure leaves it at the head for Try Again.
        /// </summary>
        private List<int> MissingRuntimeIds;

        /// <summary>
        /// The runtime being handled. Key is the display name used in status messages. Value is the
        /// local installer path: the download writes to it, and bwInstallRuntimes_DoWork checks and
        /// runs it.
        /// </summary>
        private KeyValuePair<string, string> RuntimeBeingWorkedUpon;

        /// <summary>
        /// Whether the MongoDB archive is present locally. The click sets it to choose between
        /// downloading and installing directly. bwInstallMongo_DoWork sets it again and stops with
        /// the download-failed message while it is false.
        /// </summary>
        private bool bIsMongoZipDownloaded;

        /// <summary>
        /// Name of the service being installed, shared by the GHS and GDSS flows. It selects which
        /// folder is cleared, which install worker a finished download starts and which row
        /// fnPostServiceError marks. It also appears in status messages.
        /// </summary>
        private string strServiceName;

        /// <summary>
        /// Manager singletons fetched in the constructor. Several check and click handlers fetch
        /// the same singletons again through GetInstance rather than using these fields.
        /// </summary>
        private IISManager iisManager;
        private RuntimesManager runtimesManager;
        private MongoManager mongoManager;
        private WindowsServicesManager servicesManager;

        /// <summary>
        /// One check worker and one install worker per row. Load starts the check workers once, and
        /// they all end in bwInitialWorkCompleted. Load only wires the install workers; the row's
        /// click, download callback or runtime queue starts them.
        /// </summary>
        private BackgroundWorker bwIIS, bwRuntimes, bwMongo, bwGHS, bwGDSS, bwInstallIIS, bwInstallRuntimes, bwInstallMongo, bwInstallGHS, bwInstallGDSS;

        /// <summary>
        /// The same workers as lists, in row order. lstBackgroundWorkers_Check is polled through
        /// IsBusy to tell when every initial probe has finished.
        /// </summary>
        private List<BackgroundWorker> lstBackgroundWorkers_Check, lstBackgroundWorkers_Install;
        #endregion

        /// <summary>
        /// Creates all ten workers and the three lists without wiring or starting any worker.
        /// Handlers are attached in Load, so no probe or install runs until Load does. bCanExit
        /// starts true so that the form can be left freely before any install.
        /// </summary>
        public FormServerChecks(Boolean isUserInvoked)
        {
            InitializeComponent();
            //Initialise field members
            this.bCanExit = true;
            this.applicationConfiguration = ApplicationConfiguration.GetInstance();
            this.iisManager = IISManager.GetInstance();
            this.runtimesManager = RuntimesManager.GetInstance();
            this.mongoManager = MongoManager.GetInstance();
            this.servicesManager = WindowsServicesManager.GetInstance();
            this.downloadPaths = DownloadPaths.GetInstance();
            this.crossThreadOperator = CrossThreadOperator.GetCrossThreadOperator(this);

            this.isUserInvoked = isUserInvoked;
            this.MissingRuntimeIds = new List<int>();

            this.bwIIS = new BackgroundWorker();
            this.bwRuntimes = new BackgroundWorker();
            this.bwMongo = new BackgroundWorker();
            this.bwGHS = new BackgroundWorker();
            this.bwGDSS = new BackgroundWorker();

            bwInstallIIS = new BackgroundWorker();
            bwInstallRuntimes = new BackgroundWorker();
            bwInstallMongo = new BackgroundWorker();
            bwInstallGHS = new BackgroundWorker();
            bwInstallGDSS = new BackgroundWorker();

            labelComponentValues = new List<Label>() { labelIISValue, labelRuntimesValue, labelMongoValue, labelGHSValue, labelGDSSValue };
            lstBackgroundWorkers_Check = new List<BackgroundWorker>() { bwIIS, bwRuntimes, bwMongo, bwGHS, bwGDSS };
            lstBackgroundWorkers_Install = new List<BackgroundWorker>() { bwInstallIIS, bwInstallRuntimes, bwInstallMongo, bwInstallGHS, bwInstallGDSS };
        }

        #region Load, Control and FormClosing Events
        /// <summary>
        /// Applies the theme, puts a spinner in every row and lays the form out. It then starts the
        /// OS-version worker and the five check workers; each check worker reports its own row and
        /// finishes through bwInitialWorkCompleted. The install workers only get their DoWork and
        /// completed handlers here. The row's click or download callback starts them later.
        /// </summary>
        private void FormServerChecksPerforming_Load(object sender, EventArgs e)
        {
            try
            {
                LogHelper.fnLogInfo(String.Format("Fetching and applying theme, setting values of controls specific to {0}.", this.Name), null);
                theme = ThemeManager.fnGetCurrentTheme();
                ThemeManager.fnApplyTheme(theme, this);
                ThemeManager.fnSetCopyrightMessage(labelCopyright, theme.lightFont, theme.copyrightColor);
                picQuatefenLogo.Image = theme.quatefenImage;
                labelTitle.Font = theme.headerFont;

                labelIISTitle.Font = theme.boldFont;
                labellRuntimesTitle.Font = theme.boldFont;
                labelMongoTitle.Font = theme.boldFont;
                labelGDSSTitle.Font = theme.boldFont;
                labelGHSTitle.Font = theme.boldFont;
                labelProgressStatus.Font = theme.lightFont;

                // Every row keeps the spinner until its check worker replaces it with the done,
                // error or skip icon. These paths are built by concatenation, so strIconsPath
                // needs a trailing separator for them to resolve.
                this.pictureIIS.Image = Image.FromFile(applicationConfiguration.strIconsPath + "Spinner.gif");
                this.pictureRuntimes.Image = Image.FromFile(applicationConfiguration.strIconsPath + "Spinner.gif");
                this.pictureMongo.Image = Image.FromFile(applicationConfiguration.strIconsPath + "Spinner.gif");
                this.pictureGHS.Image = Image.FromFile(applicationConfiguration.strIconsPath + "Spinner.gif");
                this.pictureGDSS.Image = Image.FromFile(applicationConfiguration.strIconsPath + "Spinner.gif");

                // Centres the title in panelMain. The resize handler is then called once, so the
                // remaining controls get their positions before the form is centred on screen.
                labelTitle.Left = (panelMain.Width - labelTitle.Width) / 2;
                this.FormServerChecks_Resize(sender, e);
                this.CenterToScreen();

                // For OS version
                var bwDummy = new BackgroundWorker();
                bwDummy.DoWork += bwVersion_DoWork;
                bwDummy.RunWorkerAsync();

                // For IIS
                bwIIS.DoWork += bwIIS_DoWork;
                bwIIS.RunWorkerCompleted += bwInitialWorkCompleted;
                bwIIS.RunWorkerAsync();

                bwInstallIIS.DoWork += bwInstallIIS_DoWork;
                bwInstallIIS.RunWorkerCompleted += bwInstallIIS_WorkCompleted;

                // For Runtimes
                bwRuntimes.DoWork += bwRuntimes_DoWork;
                bwRuntimes.RunWorkerCompleted += bwInitialWorkCompleted;
                bwRuntimes.RunWorkerAsync();

                bwInstallRuntimes.DoWork += bwInstallRuntimes_DoWork;
                bwInstallRuntimes.RunWorkerCompleted += bwInstallRuntimes_Completed;

                // For Mongo
                bwMongo.DoWork += bwMongo_DoWork;
                bwMongo.RunWorkerCompleted += bwInitialWorkCompleted;
                bwMongo.RunWorkerAsync();

                bwInstallMongo.DoWork += bwInstallMongo_DoWork;
                bwInstallMongo.RunWorkerCompleted += bwInstallMongo_Completed;

                // For Hybrid Services
                bwGHS.DoWork += bwGHS_DoWork;
                bwGHS.RunWorkerCompleted += bwInitialWorkCompleted;
                bwGHS.RunWorkerAsync();

                bwInstallGHS.DoWork += bwInstallGHS_DoWork;
                bwInstallGHS.RunWorkerCompleted += bwInstallGHS_Completed;

                // GDSS follows the same pattern as GHS: the check starts now, and the install
                // worker is wired for later.
                bwGDSS.DoWork += bwGDSS_DoWork;
                bwGDSS.RunWorkerCompleted += bwInitialWorkCompleted;
                bwGDSS.RunWorkerAsync();
                bwInstallGDSS.DoWork += bwInstallGDSS_DoWork;
                bwInstallGDSS.RunWorkerCompleted += bwInstallGDSS_Completed;
            }
            catch (Exception ex)
            {
                // A failure during setup is only logged. The form still shows, and any worker
                // whose start came after the failing line stays unstarted.
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Defers to FormNavigator with bCanExit, which is false while an install is running. A
        /// user-opened form is closed as a modal dialog. Otherwise the close request and its event
        /// args go to fnHideApplication.
        /// </summary>
        private void FormServerChecksPerforming_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isUserInvoked)
            {
                FormNavigator.fnCloseModalForm(this, bCanExit);
            }
            else
            {
                FormNavigator.fnHideApplication(this, e, bCanExit);
            }
        }

        /// <summary>
        /// Animates waiting text. Each tick adds one dot to the first row label reading "Please
        /// Wait" and to labelProgressStatus, and removes the dots once five are present. Example:
        /// "Please Wait" gains one dot per tick up to "Please Wait....." and the next tick turns it
        /// back into "Please Wait".
        /// </summary>
        private void timerProgress_Tick(object sender, EventArgs e)
        {
            try
            {
                // Only the first waiting label is animated. Rows that already show a final status
                // are never matched, because their text no longer contains "Please Wait".
                Label labelToBeUpdated = labelComponentValues.Where(label => label.Text.Contains("Please Wait")).FirstOrDefault();
                if (labelToBeUpdated != null)
                {
                    if (labelToBeUpdated.Text.Contains("....."))
                    {
                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelToBeUpdated, labelToBeUpdated.Text.Replace(".....", ""));
                    }
                    else
                    {
                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelToBeUpdated, labelToBeUpdated.Text += ".");
                    }
                }

                // Replace removes every occurrence of five dots, so status messages that already
                // end in dots change at once. "Verifying IIS installation......", with six dots,
                // becomes "Verifying IIS installation." on the first tick, and "Unzipping
                // MongoDB....." becomes "Unzipping MongoDB".
                if (labelProgressStatus.Text.Contains("....."))
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, labelProgressStatus.Text.Replace(".....", ""));
                }
                else
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, labelProgressStatus.Text += ".");
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Lays out the bottom area relative to progressStatus. The bar is the panel width minus 50
        /// and is centred, giving 25 px on each side: a 650 px panel gives a 600 px bar at Left 25.
        /// The row buttons, Install All and the logo are right-aligned to the bar's right edge.
        /// Back sits 39 px left of Install All, and the status label starts 2 px left of the bar.
        /// </summary>
        private void FormServerChecks_Resize(object sender, EventArgs e)
        {
            try
            {
                // Horizontal Alignment
                this.labelVersionValue.Left = (this.panelServerVersion.Width - this.labelVersionValue.Width) / 2;

                this.progressStatus.Width = (this.panelProgress.Width - 50);
                this.progressStatus.Left = (this.panelProgress.Width - this.progressStatus.Width) / 2;

                this.buttonInstallIIS.Left = progressStatus.Right - buttonInstallIIS.Width;
                this.buttonInstallRuntimes.Left = progressStatus.Right - buttonInstallRuntimes.Width;
                this.buttonInstallMongo.Left = this.progressStatus.Right - buttonInstallMongo.Width;
                this.buttonInstallGHS.Left = this.progressStatus.Right - buttonInstallGHS.Width;
                this.buttonInstallGDSS.Left = this.progressStatus.Right - buttonInstallGDSS.Width;
                this.buttonInstallAll.Left = this.progressStatus.Right - this.buttonInstallAll.Width;
                this.buttonBack.Left = buttonInstallAll.Left - 39 - buttonBack.Width;

                this.picQuatefenLogo.Left = this.progressStatus.Right - this.picQuatefenLogo.Width;
                this.labelProgressStatus.Left = this.progressStatus.Left - 2;

            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }
        #endregion

        #region Work Done In Background Threads
        /// <summary>
        /// Reads the friendly OS name and writes it with a trailing full stop. It then re-centres
        /// the label through the helper, since this runs on a worker thread.
        /// </summary>
        private void bwVersion_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var friendlyName = LorraRixUtil.fnGetFriendlyNameOfOS();
                crossThreadOperator.fnWriteThreadSafeTextToControl(labelVersionValue, friendlyName + ".");
                crossThreadOperator.fnThreadSafeCenterAlignControl(labelVersionValue, panelServerVersion);
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Waits two seconds, then treats IIS as present only when it is installed and all of its
        /// components are enabled. A present component gets the done icon and a disabled
        /// "Installed" button. Otherwise the row gets the error icon and an enabled "Install"
        /// button. bwInitialWorkCompleted and fnPostSuccess later read the Enabled state set here.
        /// </summary>
        private void bwIIS_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                System.Threading.Thread.Sleep(2000);
                var iisManager = IISManager.GetInstance();
                bool bIsIISInstalled = iisManager.isInstalled();
                bool bAreAllComponentsEnabled = iisManager.areAllComponentsEnabled();

                if (bIsIISInstalled && bAreAllComponentsEnabled != false)
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelIISValue, "Installed.");
                    crossThreadOperator.fnChangeThreadSafeImage(pictureIIS, Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Done.png")));
                    crossThreadOperator.fnThreadSafeChangeStateControl(buttonInstallIIS, false);
                    crossThreadOperator.fnWriteThreadSafeTextToControl(buttonInstallIIS, "Installed");
                }
                else
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelIISValue, "Not Installed.");
                    crossThreadOperator.fnChangeThreadSafeImage(pictureIIS, Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Error.png")));
                    crossThreadOperator.fnThreadSafeChangeStateControl(buttonInstallIIS, true);
                    crossThreadOperator.fnWriteThreadSafeTextToControl(buttonInstallIIS, "Install");
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Probes four registry paths and queues the id of each missing runtime in
        /// MissingRuntimeIds, in ascending order, so the install flow handles the lowest id first.
        /// Example: with paths 2 and 4 missing, the queue becomes [2, 4] and the row shows Not
        /// Installed.
        /// </summary>
        private void bwRuntimes_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                System.Threading.Thread.Sleep(2000);
                var runtimesManager = RuntimesManager.GetInstance();
                bool isMsiCppInstalled_2012_x64 = runtimesManager.isGivenRuntimeInstalled(runtimesManager.strRegistryPath_1);
                bool isMsiCppInstalled_2012_x86 = runtimesManager.isGivenRuntimeInstalled(runtimesManager.strRegistryPath_2);
                bool isMsiCppInstalled_2010_x86 = runtimesManager.isGivenRuntimeInstalled(runtimesManager.strRegistryPath_3);
                bool isMsiNetFrameworkInstalled_v4 = runtimesManager.isGivenRuntimeInstalled(runtimesManager.strRegistryPath_4);

                if (!isMsiCppInstalled_2012_x64)
                {
                    MissingRuntimeIds.Add(1);
                }
                if (!isMsiCppInstalled_2012_x86)
                {
                    MissingRuntimeIds.Add(2);
                }
                if (!isMsiCppInstalled_2010_x86)
                {
                    MissingRuntimeIds.Add(3);
                }
                if (!isMsiNetFrameworkInstalled_v4)
                {
                    MissingRuntimeIds.Add(4);
                }

                // The row counts as installed only when all four probes succeed. A single missing
                // runtime enables the Install button.
                if (isMsiCppInstalled_2012_x64 && isMsiCppInstalled_2012_x86 != false && isMsiCppInstalled_2010_x86 != false && isMsiNetFrameworkInstalled_v4 != false)
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelRuntimesValue, "Installed.");
                    crossThreadOperator.fnChangeThreadSafeImage(pictureRuntimes, Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Done.png")));
                    crossThreadOperator.fnThreadSafeChangeStateControl(buttonInstallRuntimes, false);
                    crossThreadOperator.fnWriteThreadSafeTextToControl(buttonInstallRuntimes, "Installed");
                }
                else
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelRuntimesValue, "Not Installed.");
                    crossThreadOperator.fnChangeThreadSafeImage(pictureRuntimes, Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Error.png")));
                    crossThreadOperator.fnThreadSafeChangeStateControl(buttonInstallRuntimes, true);
                    crossThreadOperator.fnWriteThreadSafeTextToControl(buttonInstallRuntimes, "Install");
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// An installed MongoDB server disables the row's button. When the server is missing, the
        /// row shows either the skip icon with "Skipped. Not Installed." (bSkipMongo set) or the
        /// error icon. In both cases the Install button stays enabled, so the user can still
        /// install it.
        /// </summary>
        private void bwMongo_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                System.Threading.Thread.Sleep(2000);
                if (MongoManager.GetInstance().isMongoServerInstalled())
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelMongoValue, "Installed.");
                    crossThreadOperator.fnChangeThreadSafeImage(pictureMongo, Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Done.png")));
                    crossThreadOperator.fnThreadSafeChangeStateControl(buttonInstallMongo, false);
                    crossThreadOperator.fnWriteThreadSafeTextToControl(buttonInstallMongo, "Installed");
                }
                else
                {
                    // The word "skipped" written here is what bwInitialWorkCompleted searches the
                    // label for when it lets the user continue without MongoDB.
                    if (applicationConfiguration.bSkipMongo)
                    {
                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelMongoValue, "Skipped. Not Installed.");
                        crossThreadOperator.fnChangeThreadSafeImage(pictureMongo, Image.FromFile(applicationConfiguration.strIconsPath + "Progress_Skip.png"));
                    }
                    else
                    {
                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelMongoValue, "Not Installed.");
                        crossThreadOperator.fnChangeThreadSafeImage(pictureMongo, Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Error.png")));
                    }
                    crossThreadOperator.fnThreadSafeChangeStateControl(buttonInstallMongo, true);
                    crossThreadOperator.fnWriteThreadSafeTextToControl(buttonInstallMongo, "Install");
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Same pattern as the IIS check, using the Windows service probe for the hybrid service.
        /// </summary>
        private void bwGHS_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                System.Threading.Thread.Sleep(2000);
                if (WindowsServicesManager.GetInstance().isGHSInstalled())
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelGHSValue, "Installed.");
                    crossThreadOperator.fnChangeThreadSafeImage(pictureGHS, Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Done.png")));
                    crossThreadOperator.fnThreadSafeChangeStateControl(buttonInstallGHS, false);
                    crossThreadOperator.fnWriteThreadSafeTextToControl(buttonInstallGHS, "Installed");
                }
                else
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelGHSValue, "Not Installed.");
                    crossThreadOperator.fnChangeThreadSafeImage(pictureGHS, Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Error.png")));
                    crossThreadOperator.fnThreadSafeChangeStateControl(buttonInstallGHS, true);
                    crossThreadOperator.fnWriteThreadSafeTextToControl(buttonInstallGHS, "Install");
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Same pattern as the IIS check, using the Windows service probe for the digital sign
        /// service.
        /// </summary>
        private void bwGDSS_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                System.Threading.Thread.Sleep(2000);
                if (WindowsServicesManager.GetInstance().isGDSSInstalled())
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelGDSSValue, "Installed.");
                    crossThreadOperator.fnChangeThreadSafeImage(pictureGDSS, Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Done.png")));
                    crossThreadOperator.fnThreadSafeChangeStateControl(buttonInstallGDSS, false);
                    crossThreadOperator.fnWriteThreadSafeTextToControl(buttonInstallGDSS, "Installed");
                }
                else
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelGDSSValue, "Not Installed.");
                    crossThreadOperator.fnChangeThreadSafeImage(pictureGDSS, Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Error.png")));
                    crossThreadOperator.fnThreadSafeChangeStateControl(buttonInstallGDSS, true);
                    crossThreadOperator.fnWriteThreadSafeTextToControl(buttonInstallGDSS, "Install");
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Runs once for each check worker, on the thread that started it. A BackgroundWorker is no
        /// longer busy when its completed event is raised, so the last check to finish sees no busy
        /// worker and makes the decision; earlier ones disable Install All. The decision turns
        /// Install All into an enabled "Next &gt;" when every row button is disabled, or when only
        /// Mongo's button is enabled and its label says skipped. Otherwise the button is left as it
        /// is.
        /// </summary>
        private void bwInitialWorkCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Example: if IIS finishes first while four checks still run, the busy count is 4
                // and Install All is disabled. When GDSS finishes last, the count is 0 and the
                // branch below runs.
                if (lstBackgroundWorkers_Check.Where(bw => bw.IsBusy.Equals(true)).ToList().Count.Equals(0))
                {
                    // All five row buttons disabled means every component was found installed,
                    // because the check workers disable a button only in that case.
                    if (!buttonInstallIIS.Enabled && !buttonInstallRuntimes.Enabled && !buttonInstallMongo.Enabled && !buttonInstallGHS.Enabled && !buttonInstallGDSS.Enabled)
                    {
                        this.crossThreadOperator.fnWriteThreadSafeTextToControl(buttonInstallAll, "Next >");
                        crossThreadOperator.fnThreadSafeChangeStateControl(this.buttonInstallAll, true);
                    }
                    else if (buttonInstallMongo.Enabled && !buttonInstallIIS.Enabled && !buttonInstallRuntimes.Enabled && !buttonInstallGHS.Enabled && !buttonInstallGDSS.Enabled
                        && labelMongoValue.Text.ToLower().Contains("skipped"))
                    {
                        this.crossThreadOperator.fnWriteThreadSafeTextToControl(buttonInstallAll, "Next >");
                        crossThreadOperator.fnThreadSafeChangeStateControl(this.buttonInstallAll, true);
                    }

                }
                else
                {
                    crossThreadOperator.fnThreadSafeChangeStateControl(this.buttonInstallAll, false);
                }

            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        #endregion

        #region Button Clicks
        /// <summary>
        /// Closes the modal form when the user opened it; otherwise navigates to the
        /// install-services form. fnPreInstall disables this button during an install and
        /// fnPostInstall enables it again.
        /// </summary>
        private void buttonBack_Click(object sender, EventArgs e)
        {
            if (isUserInvoked)
            {
                FormNavigator.fnCloseModalForm(this, bCanExit);
            }
            else
            {
                FormNavigator.fnNavigateToForm(this, (int)FormType.FormInstallServices, "");
            }
        }

        /// <summary>
        /// One button serves as "Install All" and as "Next &gt;", told apart by its text, and it is
        /// disabled first in both cases. For Install All, every row button is disabled and each
        /// component is probed again live rather than read from the labels. The click handler of
        /// each missing component is then called in the order IIS, runtimes, MongoDB, GHS, GDSS.
        /// </summary>
        private void buttonInstallAll_Click(object sender, EventArgs e)
        {
            try
            {
                var button = sender as Button;
                button.Enabled = false;

                if (button.Text.Equals("Install All"))
                {
                    // The flows started below share progressStatus, labelProgressStatus,
                    // timerProgress and iDivision. Each click handler resets them, so the flow
                    // started last sets the step size.
                    labelProgressStatus.Text = "Installing missing appliance-level components.";

                    // Each called click handler also disables its own button through fnPreInstall.
                    // Disabling all of them here covers rows that are already installed or that no
                    // handler is called for.
                    buttonInstallIIS.Enabled = false;
                    buttonInstallRuntimes.Enabled = false;
                    buttonInstallMongo.Enabled = false;
                    buttonInstallGHS.Enabled = false;
                    buttonInstallGDSS.Enabled = false;

                    /* Install IIS, if not already installed */

                    if (!IISManager.GetInstance().isInstalled() || !IISManager.GetInstance().areAllComponentsEnabled())
                    {
                        this.buttonInstallIIS_Click(sender, e);
                    }

                    /* Install missing Runtimes. */

                    var runtimesManager = RuntimesManager.GetInstance();
                    // The runtime flow needs MissingRuntimeIds to hold the ids found by
                    // bwRuntimes_DoWork, because buttonInstallRuntimes_Click takes its first
                    // entry.
                    if (!runtimesManager.isGivenRuntimeInstalled(runtimesManager.strRegistryPath_1)
                           || !runtimesManager.isGivenRuntimeInstalled(runtimesManager.strRegistryPath_2)
                           || !runtimesManager.isGivenRuntimeInstalled(runtimesManager.strRegistryPath_3))
                    {
                        this.buttonInstallRuntimes_Click(sender, e);
                    }

                    /* Install MongoDB Server, if not already installed */

                    if (!this.applicationConfiguration.bSkipMongo
                        && !MongoManager.GetInstance().isMongoServerInstalled())
                    {
                        this.buttonInstallMongo_Click(sender, e);
                    }

                    /* Install Quatefen Hybrid Service, if not already installed */

                    var servicesManager = WindowsServicesManager.GetInstance();
                    if (!servicesManager.isGHSInstalled())
                    {
                        this.buttonInstallGHS_Click(sender, e);
                    }

                    /* Install Quatefen Digital Sign Service Hybrid, if not already installed */

                    if (!servicesManager.isGDSSInstalled())
                    {
                        this.buttonInstallGDSS_Click(sender, e);
                    }
                }
                else if (button.Text.Contains("Next"))
                {
                    // Next leaves this page. A user-opened form closes as a modal; otherwise
                    // FormNavigator is asked for form type 8.
                    if (isUserInvoked)
                    {
                        FormNavigator.fnCloseModalForm(this, bCanExit);
                    }
                    else
                    {
                        FormNavigator.fnNavigateToForm(this, 8, "");
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Starts the runtime queue. Each queued runtime takes three progress steps (downloaded or
        /// found locally, install run, verified), so the step is Maximum / (count * 3). For a
        /// Maximum of 100 and two missing runtimes that gives 100 / 6 = 16; six steps reach 96, and
        /// the final success fills the bar. Only the first id starts here, and
        /// bwInstallRuntimes_Completed continues with the rest.
        /// </summary>
        private void buttonInstallRuntimes_Click(object sender, EventArgs e)
        {
            try
            {
                fnProgressBarInit();
                fnPreInstall(pictureRuntimes, labelRuntimesValue, buttonInstallRuntimes);

                timerProgress.Enabled = true;
                // The queue must hold at least one id here, since both this division and First
                // need an entry. An exception in this handler is only logged.
                iDivision = progressStatus.Maximum / (MissingRuntimeIds.Count * 3);

                //  For download
                this.fnDownloadAndInstallMissingRuntime(MissingRuntimeIds.First());
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Asks for the MongoDB settings first, and only an OK result continues. The step Maximum /
        /// 12 is used by the download step and by up to ten steps in bwInstallMongo_DoWork, after
        /// which bwInstallMongo_Completed fills the bar. Example: a Maximum of 100 gives 8 per
        /// step, so all eleven steps reach 88.
        /// </summary>
        private void buttonInstallMongo_Click(object sender, EventArgs e)
        {
            try
            {
                //  Fetching config data from user
                FormMongoDBConfiguration frmMongoDBConfiguration = new FormMongoDBConfiguration();

                FormNavigator.fnNavigateToFormModal(this, frmMongoDBConfiguration);
                // The overlay is removed after the dialog returns, whatever its result.
                FormNavigator.fnRemoveDarkOverlay(this);

                if (frmMongoDBConfiguration.DialogResult.Equals(DialogResult.OK))
                {
                    // Kept in a field because the install worker reads these settings later, on
                    // its own thread.
                    mongoInput = frmMongoDBConfiguration.mongoInput;

                    timerProgress.Enabled = true;
                    fnProgressBarInit();
                    fnPreInstall(pictureMongo, labelMongoValue, buttonInstallMongo);

                    iDivision = progressStatus.Maximum / 12;

                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Checking if MongoDB Binaries exist.....");
                    // When the archive is already present, the download is skipped but its
                    // progress step is still counted, so both paths hand the worker the same
                    // progress.
                    bIsMongoZipDownloaded = mongoManager.isZipDownloaded();
                    if (!bIsMongoZipDownloaded)
                    {
                        // The download reports through DownloadProgressChanged_Mongo and
                        // DownloadCompleted_Mongo; the latter starts bwInstallMongo on success.
                        mongoManager.fnDownloadMongoRemote(DownloadProgressChanged_Mongo, DownloadCompleted_Mongo);
                    }
                    else
                    {
                        crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressStatus, iDivision);
                        bwInstallMongo.RunWorkerAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Counts five steps: the download or local package, then unzip, move and install in the
        /// worker. That is four increments before the completed handler fills the bar.
        /// strServiceName must be set before fnDownloadAndInstallMissingService, which branches on
        /// it.
        /// </summary>
        private void buttonInstallGHS_Click(object sender, EventArgs e)
        {
            try
            {
                fnProgressBarInit();
                fnPreInstall(pictureGHS, labelGHSValue, buttonInstallGHS);

                timerProgress.Enabled = true;
                iDivision = progressStatus.Maximum / 5;
                strServiceName = "Quatefen Hybrid Service";

                //  For download
                this.fnDownloadAndInstallMissingService();
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Same as the GHS click with the digital sign service name. The string must match the ones
        /// compared in fnDownloadAndInstallMissingService, DownloadCompleted_Service and
        /// fnPostServiceError.
        /// </summary>
        private void buttonInstallGDSS_Click(object sender, EventArgs e)
        {
            try
            {
                fnProgressBarInit();
                fnPreInstall(pictureGDSS, labelGDSSValue, buttonInstallGDSS);

                timerProgress.Enabled = true;
                iDivision = progressStatus.Maximum / 5;
                strServiceName = "QuatefenDigitalSignServiceHybrid";

                //  For download
                this.fnDownloadAndInstallMissingService();
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// No download step and no step size: the row enters its waiting state and bwInstallIIS
        /// runs the installation. timerProgress is not started here, so the row's dots only animate
        /// if another flow has the timer running. If starting fails, for example because
        /// RunWorkerAsync throws while the worker is busy, the catch puts the row back into the
        /// error state.
        /// </summary>
        private void buttonInstallIIS_Click(object sender, EventArgs e)
        {
            try
            {
                fnProgressBarInit();
                fnPreInstall(pictureIIS, labelIISValue, buttonInstallIIS);

                bwInstallIIS.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
                this.fnPostError(pictureIIS, buttonInstallIIS);
            }
        }
        #endregion

        #region Background worker functions for Installers
        /// <summary>
        /// Runs the IIS installation. A null or empty error string counts as success, after which
        /// the worker waits two minutes before reporting true. A non-empty string is raised as an
        /// exception, so the catch logs it and marks the row failed. e.Result then stays unset,
        /// which the completed handler reads as false.
        /// </summary>
        private void bwInstallIIS_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                LogHelper.fnLogInfo("Starting to Install IIS - Background Work.", null);
                crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Fetching IIS Manager.");
                var iisManagerInstance = IISManager.GetInstance();
                crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Installing IIS with all necessary components.");
                string strInstallationError = iisManagerInstance.fnInstallIISWithAllComponents();
                if (String.IsNullOrEmpty(strInstallationError))
                {
                    // The sleep blocks only this worker thread; the form stays responsive, and the
                    // completed event follows after 120000 ms.
                    Thread.Sleep(120000);   // wait for two minutes
                    e.Result = true;
                }
                else
                {
                    throw new Exception("Error while installing IIS - " + strInstallationError);
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
                this.fnPostError(pictureIIS, buttonInstallIIS, labelIISValue);
            }
        }

        /// <summary>
        /// Convert.ToBoolean turns an unset (null) Result into false, so any failure in DoWork
        /// lands in the else branch, which marks the row failed a second time. On success the user
        /// is told to restart the machine and the whole application exits at once, which also ends
        /// any flow still running for the other rows.
        /// </summary>
        private void bwInstallIIS_WorkCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Verifying IIS installation......");

                bool bIsInstalledSuccessfully = Convert.ToBoolean(e.Result);
                if (bIsInstalledSuccessfully)
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Successfully installed IIS with all necessary components.");
                    fnPostSuccess(pictureIIS, buttonInstallIIS, labelIISValue);

                    LogHelper.fnLogInfo("Now exiting application post successful IIS installation.", null);
                    System.Windows.Forms.MessageBox.Show(String.Format("Process to install IIS is finished. The application will now exit.{0}{0}Please restart the machine \"{1}\" to continue.{0}(Note: Not restarting the machine may falsely show IIS to be not installed.)", Environment.NewLine, applicationConfiguration.strProductName), "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Application.Exit();
                }
                else
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Failed to install IIS with all necessary components.");
                    fnPostError(pictureIIS, buttonInstallIIS, labelIISValue);
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
                this.fnPostError(pictureIIS, buttonInstallIIS, labelIISValue);
            }
        }

        /// <summary>
        /// Runs the installer for the current runtime with the quiet and no-restart switches and
        /// the working directory ".\". A null result from fnRunProcess means failure; anything else
        /// means success. A missing installer file runs nothing and leaves e.Result unset, which
        /// the completed handler reads as false.
        /// </summary>
        private void bwInstallRuntimes_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, String.Format("Installing runtime '{0}'......", this.RuntimeBeingWorkedUpon.Key));
                if (File.Exists(this.RuntimeBeingWorkedUpon.Value))
                {
                    var result = LorraRixUtil.fnRunProcess(this.RuntimeBeingWorkedUpon.Value, "/quiet /norestart", @".\");
                    if (result == null)
                    {
                        e.Result = false;
                    }
                    else
                    {
                        e.Result = true;
                    }
                }
                // Counted whatever the outcome; the completed handler decides whether the row
                // succeeds.
                crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressStatus, iDivision);
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// On success, removes the head of the queue and either starts the next runtime or, once
        /// the queue is empty, stops the timer, fills the bar and marks the row installed. On
        /// failure the head stays, so Try Again retries it, and the row shows the error state.
        /// Example: with [1, 3], success on 1 leaves [3] and starts runtime 3; success on 3 empties
        /// the queue and finishes the row.
        /// </summary>
        private void bwInstallRuntimes_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, String.Format("Verifying installation of runtime '{0}'......", this.RuntimeBeingWorkedUpon.Key));
                // A null Result, left by a missing installer or by an exception caught in DoWork,
                // converts to false.
                bool bIsInstalledSuccessfully = Convert.ToBoolean(e.Result);
                if (bIsInstalledSuccessfully)
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, String.Format("Runtime '{0}' successfully installed.", this.RuntimeBeingWorkedUpon.Key));
                    crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressStatus, iDivision);
                    // The head is always the runtime that just finished, so it has to be removed
                    // before the Count check.
                    this.MissingRuntimeIds.RemoveAt(0);

                    if (MissingRuntimeIds.Count > 0)
                    {
                        fnDownloadAndInstallMissingRuntime(MissingRuntimeIds.First());
                    }
                    else
                    {
                        this.timerProgress.Enabled = false;
                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Successfully installed all missing Runtimes.");
                        crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressStatus, progressStatus.Maximum);
                        fnPostSuccess(pictureRuntimes, buttonInstallRuntimes, labelRuntimesValue);
                        // Restored only when the whole queue is done. Between runtimes the flag
                        // stays false, as fnPreInstall left it.
                        this.bCanExit = true;
                    }
                }
                else
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, String.Format("Failed to install runtime '{0}'.", this.RuntimeBeingWorkedUpon.Key));
                    fnPostError(pictureRuntimes, buttonInstallRuntimes, labelRuntimesValue);
                    this.bCanExit = true;
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Installs MongoDB as a chain in which each step runs only after the previous one
        /// succeeds: unzip, verify, move, create data and log directories, write the .cfg file,
        /// write the registry entry, install and start the Windows service, add the superuser and
        /// save the settings. Each success adds one progress step. The first failure writes its own
        /// message, puts the row into the error state and skips everything after it.
        /// </summary>
        private void bwInstallMongo_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Initialising.....");
                // Receives the config text from fnCreateCfgFile. An empty result counts as
                // failure; a non-empty one is passed to the service installer.
                string strMongoConfigData = String.Empty;

                // Checked again because this worker also starts from DownloadCompleted_Mongo,
                // after the click read the value. A missing archive ends the chain with the
                // download-failed message.
                bIsMongoZipDownloaded = mongoManager.isZipDownloaded();
                if (bIsMongoZipDownloaded)
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Unzipping MongoDB.....");
                    if (mongoManager.fnUnzip())
                    {
                        crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressStatus, iDivision);
                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Verifying MongoDB Files.....");
                        if (mongoManager.fnVerifyUnzippedFiles())
                        {
                            crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressStatus, iDivision);
                            crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Moving MongoDB files.....");
                            if (mongoManager.fnMoveUnzippedFiles())
                            {
                                crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressStatus, iDivision);
                                crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Creating Data and Log Directories.....");
                                // Both directories must be created; && skips the log path when
                                // creating the data path fails.
                                if (mongoManager.fnCreateDataPath(mongoInput) && mongoManager.fnCreateLogPath(mongoInput))
                                {
                                    crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressStatus, iDivision);
                                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Creating .cfg file.....");
                                    strMongoConfigData = mongoManager.fnCreateCfgFile(mongoManager.fnMongoInputToConfig(mongoInput), true);
                                    if (!String.IsNullOrEmpty(strMongoConfigData))
                                    {
                                        crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressStatus, iDivision);
                                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Making entry into System Registry.....");
                                        if (mongoManager.fnMakeRegistryEntry())
                                        {
                                            crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressStatus, iDivision);
                                            crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Installing MongoDB Server as a Windows Service.....");
                                            if (mongoManager.fnInstallMongoAsService(strMongoConfigData, mongoInput.strServiceName, mongoInput.strServiceDisplayName))
                                            {
                                                crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressStatus, iDivision);
                                                crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Starting MongoDB Service.....");
                                                if (mongoManager.fnStartMongoService(mongoInput.strServiceName))
                                                {
                                                    crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressStatus, iDivision);
                                                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Adding User to Database.....");
                                                    if (mongoManager.fnAddSuperUserToMongo(mongoInput))
                                                    {
                                                        crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressStatus, iDivision);
                                                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Saving config data to file.....");
                                                        if (mongoManager.fnSaveConfigDataToFile(mongoInput))
                                                        {
                                                            crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressStatus, iDivision);
                                                        }
                                                        else
                                                        {
                                                            crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Failed to save configuration Data to file.");
                                                            fnPostError(pictureMongo, buttonInstallMongo, labelMongoValue);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Failed to Add user to database.");
                                                        fnPostError(pictureMongo, buttonInstallMongo, labelMongoValue);
                                                    }
                                                }
                                                else
                                                {
                                                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Failed to Start MongoDB Service.");
                                                    fnPostError(pictureMongo, buttonInstallMongo, labelMongoValue);
                                                }
                                            }
                                            else
                                            {
                                                crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Failed to Install MongoDB Service.");
                                                fnPostError(pictureMongo, buttonInstallMongo, labelMongoValue);
                                            }
                                        }
                                        else
                                        {
                                            crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Failed to make entry into System Registry.");
                                            fnPostError(pictureMongo, buttonInstallMongo, labelMongoValue);
                                        }
                                    }
                                    else
                                    {
                                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Failed to create .cfg file.");
                                        fnPostError(pictureMongo, buttonInstallMongo, labelMongoValue);
                                    }
                                }
                                else
                                {
                                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Failed to create Data and Log Directory.");
                                    fnPostError(pictureMongo, buttonInstallMongo, labelMongoValue);
                                }
                            }
                            else
                            {
                                crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Failed to Move unzipped MongoDB files.");
                                fnPostError(pictureMongo, buttonInstallMongo, labelMongoValue);
                            }
                        }
                        else
                        {
                            crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Failed to Verify unzipped MongoDB files.");
                            fnPostError(pictureMongo, buttonInstallMongo, labelMongoValue);
                        }
                    }
                    else
                    {
                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Failed to Unzip MongoDB files.");
                        fnPostError(pictureMongo, buttonInstallMongo, labelMongoValue);
                    }
                }
                else
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Failed to Download MongoDB files.");
                    fnPostError(pictureMongo, buttonInstallMongo, labelMongoValue);
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
                this.fnPostError(pictureMongo, buttonInstallMongo, labelMongoValue);
            }
        }

        /// <summary>
        /// Ends every MongoDB run, whatever the worker achieved. It stops the dot timer, fills the
        /// bar and probes the server again to decide the row. When the server is not installed, "
        /// Try Again" is appended to whatever failure message the worker left in the status label.
        /// bCanExit is restored in both cases.
        /// </summary>
        private void bwInstallMongo_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                timerProgress.Enabled = false;
                crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressStatus, progressStatus.Maximum);

                // The worker's own failures have already written their messages; this probe alone
                // picks success or error for the row.
                if (mongoManager.isMongoServerInstalled())
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Successfully installed MongoDB Server.");
                    fnPostSuccess(pictureMongo, buttonInstallMongo, labelMongoValue);
                }
                else
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, labelProgressStatus.Text + " Try Again");
                    fnPostError(pictureMongo, buttonInstallMongo, labelMongoValue);
                }

                this.bCanExit = true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
                fnPostError(pictureMongo, buttonInstallMongo, labelMongoValue);
            }
        }

        /// <summary>
        /// Unzips, moves and installs the hybrid service, one progress step each, and stops at the
        /// first failure with a message. Unlike the MongoDB chain, no error state is set here;
        /// bwInstallGHS_Completed sets success or error from a fresh isGHSInstalled probe.
        /// </summary>
        private void bwInstallGHS_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, String.Format("Unzipping '{0}'.....", strServiceName));
                if (servicesManager.fnUnzipGHS())
                {
                    crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressStatus, iDivision);
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, String.Format("Moving '{0}'.....", strServiceName));
                    if (servicesManager.fnMoveGHS())
                    {
                        crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressStatus, iDivision);
                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, String.Format("Installing '{0}'.....", strServiceName));
                        if (servicesManager.fnInstallGHS())
                        {
                            crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressStatus, iDivision);
                        }
                        else
                        {
                            crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, String.Format("Failed to install '{0}'.....", strServiceName));
                        }
                    }
                    else
                    {
                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, String.Format("Failed to move '{0}'.....", strServiceName));
                    }
                }
                else
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, String.Format("Failed to unzip '{0}'.....", strServiceName));
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Stops the timer, fills the bar and decides the row by probing the service, whatever the
        /// worker achieved. The failure text the worker wrote gets " Try Again" appended. bCanExit
        /// is restored in both cases.
        /// </summary>
        private void bwInstallGHS_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                timerProgress.Enabled = false;
                crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressStatus, progressStatus.Maximum);

                if (servicesManager.isGHSInstalled())
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, String.Format("'{0}' successfully installed.", strServiceName));
                    fnPostSuccess(pictureGHS, buttonInstallGHS, labelGHSValue);
                }
                else
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, labelProgressStatus.Text + " Try Again");
                    fnPostError(pictureGHS, buttonInstallGHS, labelGHSValue);
                }

                this.bCanExit = true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
                fnPostError(pictureGHS, buttonInstallGHS, labelGHSValue);
            }
        }

        /// <summary>
        /// Same chain as GHS for the digital sign service. Here an exception also puts the GDSS row
        /// into the error state before the completed handler runs.
        /// </summary>
        private void bwInstallGDSS_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, String.Format("Unzipping '{0}'.....", strServiceName));
                if (servicesManager.fnUnzipGDSS())
                {
                    crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressStatus, iDivision);
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, String.Format("Moving '{0}'.....", strServiceName));
                    if (servicesManager.fnMoveGDSS())
                    {
                        crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressStatus, iDivision);
                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, String.Format("Installing '{0}'.....", strServiceName));
                        if (servicesManager.fnInstallGDSS())
                        {
                            crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressStatus, iDivision);
                        }
                        else
                        {
                            crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, String.Format("Failed to install '{0}'.....", strServiceName));
                        }
                    }
                    else
                    {
                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, String.Format("Failed to move '{0}'.....", strServiceName));
                    }
                }
                else
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, String.Format("Failed to unzip '{0}'.....", strServiceName));
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
                fnPostError(pictureGDSS, buttonInstallGDSS, labelGDSSValue);
            }
        }

        /// <summary>
        /// Same as the GHS completed handler, using the GDSS probe and row.
        /// </summary>
        private void bwInstallGDSS_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                timerProgress.Enabled = false;
                crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressStatus, progressStatus.Maximum);

                if (servicesManager.isGDSSInstalled())
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, String.Format("'{0}' successfully installed.", strServiceName));
                    fnPostSuccess(pictureGDSS, buttonInstallGDSS, labelGDSSValue);
                }
                else
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, labelProgressStatus.Text + " Try Again");
                    fnPostError(pictureGDSS, buttonInstallGDSS, labelGDSSValue);
                }

                this.bCanExit = true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
                fnPostError(pictureGDSS, buttonInstallGDSS, labelGDSSValue);
            }
        }
        #endregion

        #region Generic Methods for Installing components
        /// <summary>
        /// Puts one row into the installing state and locks navigation. Back, the row's button and
        /// Install All are disabled, and the row shows the spinner and "Please Wait", which the
        /// timer animates. bCanExit becomes false, so a close request is handed to FormNavigator
        /// with that flag. Every install click calls this before its work starts.
        /// </summary>
        private void fnPreInstall(PictureBox currPicture, Label currLabel, Button currButton)
        {
            try
            {
                // Back is disabled first so the user cannot navigate away while the flow runs;
                // fnPostInstall enables it again.
                this.crossThreadOperator.fnThreadSafeChangeStateControl(this.buttonBack, false);
                this.crossThreadOperator.fnThreadSafeChangeStateControl(currButton, false);
                this.crossThreadOperator.fnWriteThreadSafeTextToControl(currButton, "Installing");
                this.crossThreadOperator.fnThreadSafeChangeStateControl(this.buttonInstallAll, false);
                this.crossThreadOperator.fnChangeThreadSafeImage(currPicture, Image.FromFile(applicationConfiguration.strIconsPath + "Spinner.gif"));
                this.crossThreadOperator.fnWriteThreadSafeTextToControl(currLabel, "Please Wait");
                this.bCanExit = false;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Enables Back and restores bCanExit, but only once no check worker is busy. It does not
        /// look at the install workers, so both success and error of any row reach it.
        /// </summary>
        private void fnPostInstall()
        {
            try
            {
                //  After all background workers complete.
                if (this.lstBackgroundWorkers_Check.Where(bw => bw.IsBusy.Equals(true)).ToList().Count.Equals(0))
                {
                    this.bCanExit = true;
                    this.crossThreadOperator.fnThreadSafeChangeStateControl(this.buttonBack, true);
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Marks a row installed: done icon, optional label text, and a disabled "Installed"
        /// button. When no check worker is busy and all five row buttons are disabled, Install All
        /// becomes an enabled "Next &gt;". Example: when GDSS is the last missing row and succeeds,
        /// every button is disabled and Next appears.
        /// </summary>
        private void fnPostSuccess(PictureBox currPicture, Button currButton, Label currLabel = null)
        {
            try
            {
                fnPostInstall();
                crossThreadOperator.fnChangeThreadSafeImage(currPicture, Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Done.png")));

                if (currLabel != null)
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(currLabel, "Installed.");
                }

                crossThreadOperator.fnWriteThreadSafeTextToControl(currButton, "Installed");
                crossThreadOperator.fnThreadSafeChangeStateControl(currButton, false);

                //  After all background workers complete.
                if (lstBackgroundWorkers_Check.Where(bw => bw.IsBusy.Equals(true)).ToList().Count.Equals(0))
                {
                    if (!buttonInstallIIS.Enabled && !buttonInstallRuntimes.Enabled && !buttonInstallMongo.Enabled && !buttonInstallGHS.Enabled && !buttonInstallGDSS.Enabled)
                    {
                        this.crossThreadOperator.fnWriteThreadSafeTextToControl(buttonInstallAll, "Next >");
                        crossThreadOperator.fnThreadSafeChangeStateControl(this.buttonInstallAll, true);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Marks a row for retry: error icon, "Try Again." in the label when one is given, and an
        /// enabled "Try Again" button that keeps the same click handler. Install All is not enabled
        /// again here.
        /// </summary>
        private void fnPostError(PictureBox currPicture, Button currButton, Label currLabel = null)
        {
            try
            {
                // Runs fnPostInstall first, so a failed row also enables Back again once the
                // initial checks have finished.
                fnPostInstall();
                crossThreadOperator.fnChangeThreadSafeImage(currPicture, Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Error.png")));

                if (currLabel != null)
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(currLabel, "Try Again.");
                }

                crossThreadOperator.fnWriteThreadSafeTextToControl(currButton, "Try Again");
                crossThreadOperator.fnThreadSafeChangeStateControl(currButton, true);
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Stops the progress and posts the error on a row whose download failed or whose install
        /// could not start, so that its Install can be tried again.
        /// </summary>
        private void fnPostDownloadError(PictureBox currPicture, Button currButton, Label currLabel)
        {
            // Stops the dot animation here, because a flow that fails at this point never reaches
            // a completed handler that would stop it.
            this.timerProgress.Enabled = false;
            fnPostError(currPicture, currButton, currLabel);
            // fnPostError restores bCanExit only once no check worker is busy; this line sets it
            // regardless.
            this.bCanExit = true;
        }

        /// <summary>
        /// fnPostDownloadError on the row of the service being installed.
        /// </summary>
        private void fnPostServiceError()
        {
            // Any name other than the hybrid service's, including the GDSS name, selects the GDSS
            // row.
            if (strServiceName.Equals("Quatefen Hybrid Service"))
            {
                fnPostDownloadError(pictureGHS, buttonInstallGHS, labelGHSValue);
            }
            else
            {
                fnPostDownloadError(pictureGDSS, buttonInstallGDSS, labelGDSSValue);
            }
        }
        #endregion

        /// <summary>
        /// Makes the bar visible and passes its Minimum to the progress helper. Every install click
        /// calls this before computing its step size.
        /// </summary>
        private void fnProgressBarInit()
        {
            //  Initialise progress bar
            crossThreadOperator.fnThreadSafeChangeVisibilityControl(progressStatus, true);
            crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressStatus, progressStatus.Minimum);
        }

        #region Download and install missing runtimes/GHS/GDSS
        /// <summary>
        /// Maps a runtime id to its registry path, download URL and display name, and records the
        /// runtime in RuntimeBeingWorkedUpon. Then one of three paths follows: download the
        /// installer and continue in DownloadCompleted_Runtimes; run an installer already on disk
        /// after counting the download step; or, when the registry already shows the runtime, call
        /// the completed handler with a true result so the queue moves on. An id outside 1 to 4
        /// leaves the three strings empty.
        /// </summary>
        private void fnDownloadAndInstallMissingRuntime(int iRuntimeId)
        {
            try
            {
                string strRegistryPath = String.Empty;
                string strDownloadPath = String.Empty;
                string strRuntimeName = String.Empty;

                if (iRuntimeId.Equals(1))
                {
                    strRegistryPath = runtimesManager.strRegistryPath_1;
                    strDownloadPath = downloadPaths.strRuntimeUrl_1;
                    strRuntimeName = "VC++ 2012 x64";
                }
                else if (iRuntimeId.Equals(2))
                {
                    strRegistryPath = runtimesManager.strRegistryPath_2;
                    strDownloadPath = downloadPaths.strRuntimeUrl_2;
                    strRuntimeName = "VC++ 2012 x86";
                }
                else if (iRuntimeId.Equals(3))
                {
                    strRegistryPath = runtimesManager.strRegistryPath_3;
                    strDownloadPath = downloadPaths.strRuntimeUrl_3;
                    strRuntimeName = "VC++ 2010 x86";
                }
                else if (iRuntimeId.Equals(4))
                {
                    strRegistryPath = runtimesManager.strRegistryPath_4;
                    strDownloadPath = downloadPaths.strRuntimeUrl_4;
                    strRuntimeName = "VC++ 2015-2019 x64";
                }

                // The runtimes manager supplies the local path by id, so the download target and
                // the file that bwInstallRuntimes_DoWork checks are the same.
                this.RuntimeBeingWorkedUpon = new KeyValuePair<string, string>(strRuntimeName, runtimesManager.fnGetRuntimeLocalPath(iRuntimeId));
                if (!runtimesManager.isGivenRuntimeInstalled(strRegistryPath))
                {
                    if (!runtimesManager.fnRuntimeInstallerExistsLocally(this.RuntimeBeingWorkedUpon.Value))
                    {
                        // The download runs asynchronously and this method returns at once. The
                        // installer then starts from DownloadCompleted_Runtimes, with progress
                        // text from DownloadProgressChanged_Runtimes.
                        GNetworking.fnDownloadFromRemotePath_Async(strDownloadPath, this.RuntimeBeingWorkedUpon.Value, DownloadProgressChanged_Runtimes, DownloadCompleted_Runtimes);
                    }
                    else
                    {
                        // An installer already on disk still gets the download's progress step,
                        // keeping three steps per runtime.
                        crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressStatus, iDivision);
                        this.bwInstallRuntimes.RunWorkerAsync();
                    }
                }
                else
                {
                    // Installed meanwhile (e.g. by an installer that reported failure): go on with the next.
                    this.bwInstallRuntimes_Completed(this, new RunWorkerCompletedEventArgs(true, null, false));
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Installs the service named by strServiceName and does nothing when the name is null or
        /// empty. Any earlier folder for the service under the services folder is deleted with its
        /// contents. The package is then downloaded, continuing in DownloadCompleted_GHS or
        /// DownloadCompleted_GDSS, or, if already downloaded, the install worker starts at once
        /// after counting the download step. Exceptions, such as a failed delete, put the row into
        /// the error state through fnPostServiceError.
        /// </summary>
        private void fnDownloadAndInstallMissingService()
        {
            try
            {
                if (!String.IsNullOrEmpty(strServiceName))
                {
                    // The service's final folder is its name under strServicesFolder. The
                    // recursive delete below removes it along with everything inside it.
                    string strFinalPath = Path.Combine(applicationConfiguration.strServicesFolder, strServiceName);
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, String.Format("Installing '{0}'.....", strServiceName));
                    if (strServiceName.Equals("Quatefen Hybrid Service"))
                    {
                        if (Directory.Exists(strFinalPath))
                        {
                            Directory.Delete(strFinalPath, true);
                        }
                        if (!servicesManager.isGHSDownloaded())
                        {
                            servicesManager.fnDownloadGHS(DownloadProgressChanged_Service, DownloadCompleted_GHS, "");
                        }
                        else
                        {
                            crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressStatus, iDivision);
                            this.bwInstallGHS.RunWorkerAsync();
                        }
                    }
                    else if (strServiceName.Equals("QuatefenDigitalSignServiceHybrid"))
                    {
                        if (Directory.Exists(strFinalPath))
                        {
                            Directory.Delete(strFinalPath, true);
                        }
                        if (!servicesManager.isGDSSDownloaded())
                        {
                            servicesManager.fnDownloadGDSS(DownloadProgressChanged_Service, DownloadCompleted_GDSS, "");
                        }
                        else
                        {
                            crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressStatus, iDivision);
                            this.bwInstallGDSS.RunWorkerAsync();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
                fnPostServiceError();
            }
        }
        #endregion

        #region DownloadProgress and DownloadCompleted Event Handler functions
        /// <summary>
        /// Shows download progress for the current runtime in kB. Integer division by 1024
        /// truncates, so 1536 bytes show as 1 kB. Events reporting 0 percent are skipped.
        /// </summary>
        private void DownloadProgressChanged_Runtimes(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            try
            {
                if (e.ProgressPercentage > 0)
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, String.Format("Downloading '{0}' - {1} / {2} kB downloaded.", this.RuntimeBeingWorkedUpon.Key, (e.BytesReceived / 1024).ToString(), (e.TotalBytesToReceive / 1024).ToString()));
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Ends a runtime download. Success counts the download step and starts bwInstallRuntimes.
        /// Cancellation or an error shows a message and ends the flow through fnPostDownloadError,
        /// leaving the runtime at the head of the queue for Try Again.
        /// </summary>
        private void DownloadCompleted_Runtimes(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                if (e.Cancelled)
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, String.Format("Downloading of runtime '{0}' cancelled.", this.RuntimeBeingWorkedUpon.Key));
                    fnPostDownloadError(pictureRuntimes, buttonInstallRuntimes, labelRuntimesValue);
                }
                else
                {
                    if (e.Error == null)
                    {
                        crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressStatus, iDivision);
                        this.bwInstallRuntimes.RunWorkerAsync();
                    }
                    else
                    {
                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, String.Format("Unable to download runtime '{0}'.", this.RuntimeBeingWorkedUpon.Key));
                        fnPostDownloadError(pictureRuntimes, buttonInstallRuntimes, labelRuntimesValue);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Same as the runtime progress handler, labelled with strServiceName.
        /// </summary>
        private void DownloadProgressChanged_Service(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            try
            {
                if (e.ProgressPercentage > 0)
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, String.Format("Downloading '{0}' - {1} / {2} kB downloaded.", strServiceName, (e.BytesReceived / 1024).ToString(), (e.TotalBytesToReceive / 1024).ToString()));
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Shared end of both service downloads, dispatching on strServiceName. Success counts the
        /// download step and starts the matching install worker. A cancelled or failed download
        /// shows its message, and the second if then marks the row through fnPostServiceError for
        /// both failure branches.
        /// </summary>
        private void DownloadCompleted_Service(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                if (e.Cancelled)
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, String.Format("Downloading of '{0}' cancelled.", strServiceName));
                }
                else
                {
                    if (e.Error == null)
                    {
                        crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressStatus, iDivision);
                        if (strServiceName.Equals("Quatefen Hybrid Service"))
                        {
                            this.bwInstallGHS.RunWorkerAsync();
                        }
                        else if (strServiceName.Equals("QuatefenDigitalSignServiceHybrid"))
                        {
                            this.bwInstallGDSS.RunWorkerAsync();
                        }
                    }
                    else
                    {
                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, String.Format("Unable to download '{0}'.", strServiceName));
                    }
                }
                if (e.Cancelled || e.Error != null)
                {
                    fnPostServiceError();
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Sets strServiceName back to the hybrid service before dispatching, because the GDSS
        /// click may have changed it while this download ran.
        /// </summary>
        private void DownloadCompleted_GHS(object sender, AsyncCompletedEventArgs e)
        {
            strServiceName = "Quatefen Hybrid Service";
            DownloadCompleted_Service(sender, e);
        }

        /// <summary>
        /// Same for GDSS, so its download always starts bwInstallGDSS and, on failure, marks the
        /// GDSS row.
        /// </summary>
        private void DownloadCompleted_GDSS(object sender, AsyncCompletedEventArgs e)
        {
            strServiceName = "QuatefenDigitalSignServiceHybrid";
            DownloadCompleted_Service(sender, e);
        }

        /// <summary>
        /// MongoDB download progress in kB. Like the other progress handlers, it skips events
        /// reporting 0 percent.
        /// </summary>
        private void DownloadProgressChanged_Mongo(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            try
            {
                if (e.ProgressPercentage > 0)
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, String.Format("Downloading MongoDB Server - {0} / {1} kB downloaded.", (e.BytesReceived / 1024).ToString(), (e.TotalBytesToReceive / 1024).ToString()));
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Ends the MongoDB download. Success counts the step and starts bwInstallMongo, which
        /// checks the archive again. Cancellation or an error shows a message and ends the flow
        /// through fnPostDownloadError on the Mongo row.
        /// </summary>
        private void DownloadCompleted_Mongo(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                if (e.Cancelled)
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Downloading of MongoDB Server cancelled.");
                }
                else
                {
                    if (e.Error == null)
                    {
                        crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressStatus, iDivision);
                        this.bwInstallMongo.RunWorkerAsync();
                    }
                    else
                    {
                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Unable to download MongoDB Server");
                    }
                }
                if (e.Cancelled || e.Error != null)
                {
                    fnPostDownloadError(pictureMongo, buttonInstallMongo, labelMongoValue);
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }
        #endregion
    }
}
