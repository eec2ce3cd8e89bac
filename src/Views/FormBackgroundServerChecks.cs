/*
 * Runs the appliance prerequisite checks on a background thread while the form shows a moving
 * progress bar, then opens the next form based on the results. Load styles the form and fills its
 * text. Shown starts a BackgroundWorker whose DoWork calls fnPerformApplianceChecks and stores the
 * outcome in applianceResult. RunWorkerCompleted then reads that field on the UI thread and picks
 * either the server configuration form or the check result form. Status messages sent during the
 * checks go through crossThreadOperator, and the bSkipMongo setting changes both which checks run
 * and which flags decide the navigation.
 */
using RenneNo.Core.Appliance;
using RenneNo.Core.Common;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;
using RenneNo.Winforms.Themes;
using RenneNo.Winforms.Util;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace RenneNo.Winforms.Views
{
    public partial class FormBackgroundServerChecks : Form
    {
        /// <summary>
        /// Written by the worker in DoWork and read in the completed handler; it stays null when
        /// the checks throw, and the completed handler then does not navigate.
        /// </summary>
        private ApplianceLevelChecksResult applianceResult;
        /// <summary>
        /// Bound to this form so fnPerformApplianceChecks can update labelProgressStatus from the
        /// worker thread, where direct control access is not allowed.
        /// </summary>
        private CrossThreadOperator crossThreadOperator;
        public FormBackgroundServerChecks()
        {
            InitializeComponent();
            this.crossThreadOperator = CrossThreadOperator.GetCrossThreadOperator(this);
        }

        /// <summary>
        /// Applies the current theme and fills the title and information text; an exception is
        /// logged and the form still opens with whatever was set before the failure.
        /// </summary>
        private void FormBackgroundServerChecks_Load(object sender, EventArgs e)
        {
            try
            {
                Theme currentTheme = ThemeManager.fnGetCurrentTheme();
                ThemeManager.fnApplyTheme(currentTheme, this);
                ThemeManager.fnSetCopyrightMessage(labelCopyright, currentTheme.lightFont, currentTheme.copyrightColor);

                picQuatefenLogo.Image = currentTheme.quatefenImage;
                labelTitle.Font = currentTheme.headerFont;
                labelProgressStatus.Font = currentTheme.lightFont;

                labelTitle.Text = ApplicationConfiguration.GetInstance().strProductName;
                // Built from labelTitle.Text, so the product name must be assigned on the line
                // above first.
                labelInformation.Text = String.Format("'{0}' is now checking if all necessary components are installed on this appliance. Please Wait...", labelTitle.Text);
                // Lines up the left edge of the information block with the title.
                labelInformation.Left = labelTitle.Left;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        private void FormBackgroundServerChecks_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormNavigator.fnHideApplication(this, e, true);
        }
        
        /// <summary>
        /// Load has already finished when Shown fires, so the theme and text are in place before
        /// the checks start and the window is visible while they run.
        /// </summary>
        private void FormBackgroundServerChecks_Shown(object sender, EventArgs e)
        {
            try
            {
                LogHelper.fnLogInfo("Starting to perform Appliance-level checks.", null);
                labelProgressStatus.Text = "Performing Appliance-level Configuration Checks...";
                // Marquee animates without a value, because progress through the individual checks
                // is not reported to the bar.
                progressServerConfigCheck.Style = ProgressBarStyle.Marquee;

                BackgroundWorker workerApplianceChecks = new BackgroundWorker();
                workerApplianceChecks.DoWork += bwApplianceChecks_DoWork;
                workerApplianceChecks.RunWorkerCompleted += bwApplianceChecks_Completed;

                // Returns at once; DoWork runs on a thread-pool thread, and RunWorkerCompleted is
                // raised back on the UI thread that called RunWorkerAsync.
                workerApplianceChecks.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Runs on the worker thread, so it must not touch controls directly; exceptions are caught
        /// and logged here instead of reaching RunWorkerCompletedEventArgs.Error, and
        /// applianceResult then keeps its previous value.
        /// </summary>
        private void bwApplianceChecks_DoWork(object sender, DoWorkEventArgs e)
        {

            try
            {
                LogHelper.fnLogInfo("Background Work to perform Appliance-level checks.", null);
                applianceResult = fnPerformApplianceChecks();
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns; it fills the bar and then navigates only
        /// when applianceResult is non-null.
        /// </summary>
        private void bwApplianceChecks_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                LogHelper.fnLogInfo("FINISHED Background Work to perform Appliance-level checks.", null);
                progressServerConfigCheck.Style = ProgressBarStyle.Continuous;
                // Sets the bar to its maximum so it shows as complete once the marquee stops.
                progressServerConfigCheck.Value = progressServerConfigCheck.Maximum;
                if (applianceResult != null)
                {
                    // When Mongo is not skipped, the Mongo flag is added to the test and passes
                    // whenever it is not false.
                    if (!ApplicationConfiguration.GetInstance().bSkipMongo)
                    {
                        // Every listed flag must pass to reach the server configuration check. For
                        // example, IIS installed but its components not enabled sends the user to
                        // the check result form instead. Only runtime flags 1 to 3 take part;
                        // flags 4 and 5 are carried in the result but are not tested here.
                        if (applianceResult.isIisInstalled && applianceResult.isIisComponentsEnabled && applianceResult.isMongoInstalled != false
                            && applianceResult.isGHSInstalled && applianceResult.isGDSSInstalled && applianceResult.isRuntimesInstalled_1 
                            && applianceResult.isRuntimesInstalled_2 && applianceResult.isRuntimesInstalled_3)
                        {
                            FormNavigator.fnNavigateToForm(this, (int)FormNavigator.eAppForm.FormCheckServerConfiguration, "");
                        }
                        else
                        {
                            FormNavigator.fnNavigateToForm(this, (int)FormNavigator.eAppForm.FormApplianceCheckResult, "");
                        }
                    }
                    else
                    {
                        // Same test as above, without the Mongo flag.
                        if (applianceResult.isIisInstalled && applianceResult.isIisComponentsEnabled
                            && applianceResult.isGHSInstalled && applianceResult.isGDSSInstalled && applianceResult.isRuntimesInstalled_1
                            && applianceResult.isRuntimesInstalled_2 && applianceResult.isRuntimesInstalled_3)
                            FormNavigator.fnNavigateToForm(this, (int)FormNavigator.eAppForm.FormCheckServerConfiguration, "");
                        else
                            FormNavigator.fnNavigateToForm(this, (int)FormNavigator.eAppForm.FormApplianceCheckResult, "");
                    }
                }
                else
                {
                    // No navigation happens in this case, so the form stays on screen with a full
                    // progress bar.
                    LogHelper.fnLogInfo("Appliance-Level checks returned NULL.", null);
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Runs on the worker thread. Each check is preceded by a status message so the user sees
        /// which step is running. The checks run one after another, and the first exception ends
        /// them all, is logged and makes the method return null.
        /// </summary>
        private ApplianceLevelChecksResult fnPerformApplianceChecks()
        {
            try
            {
                LogHelper.fnLogInfo("Actual method to perform Appliance-Level checks.", null);
                
                crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Fetching Managers...");
                // Managers are obtained through GetInstance; the Mongo manager is fetched even
                // when the Mongo check is later skipped.
                IISManager iisManager = IISManager.GetInstance();
                RuntimesManager runtimesManager = RuntimesManager.GetInstance();
                MongoManager mongoManager = MongoManager.GetInstance();
                WindowsServicesManager windowsServicesManager = WindowsServicesManager.GetInstance();
                
                crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Fetching OS Version...");
                String strOsVersion = LorraRixUtil.fnGetFriendlyNameOfOS();

                crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Checking if IIS is installed...");
                bool isIisInstalled = iisManager.isInstalled();

                crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Checking if IIS Components are installed...");
                bool isIisComponentsEnabled = iisManager.areAllComponentsEnabled();

                crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Checking if Visual C++ 2010 x64 Redistribution is installed...");
                // Each runtime check passes a different registry path held by the runtimes
                // manager; the status text above each call is the only label of which runtime it
                // covers.
                bool isRuntimesInstalled_1 = runtimesManager.isGivenRuntimeInstalled(runtimesManager.strRegistryPath_1);

                crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Checking if Visual C++ 2010 x86 Redistribution is installed...");
                bool isRuntimesInstalled_2 = runtimesManager.isGivenRuntimeInstalled(runtimesManager.strRegistryPath_2);

                crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Checking if Visual C++ 2012 x86 Redistribution is installed...");
                bool isRuntimesInstalled_3 = runtimesManager.isGivenRuntimeInstalled(runtimesManager.strRegistryPath_3);

                crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Checking if Visual C++ 2015 x86 Redistribution is installed...");
                bool isRuntimesInstalled_4 = runtimesManager.isGivenRuntimeInstalled(runtimesManager.strRegistryPath_4);

                crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Checking if Visual C++ 2015 x64 Redistribution is installed...");
                bool isRuntimesInstalled_5 = runtimesManager.isGivenRuntimeInstalled(runtimesManager.strRegistryPath_5);

                crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Checking if Cyvotec Hybrid Service is installed...");
                bool isGHSInstalled = windowsServicesManager.isGHSInstalled();

                crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Checking if Quatefen Digital Sign Service Hybrid is installed...");
                bool isGDSSInstalled = windowsServicesManager.isGDSSInstalled();

                ApplianceLevelChecksResult result = null;

                // The Mongo check runs only when bSkipMongo is false, and the completed handler
                // reads the same setting to decide whether the Mongo flag counts.
                if (!ApplicationConfiguration.GetInstance().bSkipMongo)
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Checking if MongoDB Server is installed...");
                    bool isMongoInstalled = mongoManager.isMongoServerInstalled();

                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Forming Result...");
                    // This overload takes the Mongo flag between the runtime flags and the two
                    // service flags.
                    result = new ApplianceLevelChecksResult(strOsVersion, isIisInstalled, isIisComponentsEnabled, isRuntimesInstalled_1, isRuntimesInstalled_2,
                        isRuntimesInstalled_3, isRuntimesInstalled_4, isRuntimesInstalled_5, isMongoInstalled, isGHSInstalled, isGDSSInstalled);
                }
                else
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Forming Result...");
                    // This overload leaves out the Mongo flag, and the completed handler does not
                    // read it on this path.
                    result = new ApplianceLevelChecksResult(strOsVersion, isIisInstalled, isIisComponentsEnabled, isRuntimesInstalled_1, isRuntimesInstalled_2,
                        isRuntimesInstalled_3, isRuntimesInstalled_4, isRuntimesInstalled_5, isGHSInstalled, isGDSSInstalled);
                }
                return result;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                // This null reaches applianceResult through DoWork and stops navigation in the
                // completed handler.
                return null;
            }

        }

    }
}
