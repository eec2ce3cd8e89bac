/*
 * Runs the IIS step of a setup wizard. When the form is shown, it checks whether IIS and its
 * components are present and sets the status icons for this step and the three later steps. The
 * action button's text then decides whether a click starts an install or moves on. An install runs
 * on a BackgroundWorker while a 500 ms timer animates dots in the status label, and bCanExit
 * blocks closing the form until the completion handler either reports success and exits the
 * application or offers "Try Again", which goes back through the same button handler. Clicks on
 * the timeline items and the skip link pass navigation to FormNavigator.
 */
using RenneNo.Core.Appliance;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;
using RenneNo.Winforms.Themes;
using RenneNo.Winforms.Util;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace RenneNo.Winforms.Views
{
    public partial class FormIISInstallation : Form
    {
        #region Member Variables
        Themes.Theme theme;
        /// <summary>
        /// Read by FormIISInstallation_FormClosing. It is false only between the start of an
        /// install and its completion handler, and any close request in that window is cancelled.
        /// </summary>
        Boolean bCanExit;
        /// <summary>
        /// Created on the first install click and reused for each retry, so its DoWork and
        /// RunWorkerCompleted handlers are attached once.
        /// </summary>
        BackgroundWorker bwInstallIIS;
        ApplicationConfiguration applicationConfiguration;
        IISManager iisManager;
        /// <summary>
        /// Obtained for this form in the constructor. The worker handlers make their control
        /// updates through it.
        /// </summary>
        CrossThreadOperator crossThreadOperator;
        #endregion

        public FormIISInstallation()
        {
            // Must run first so the designer-created controls exist before any later code touches
            // them. The singletons fetched below are kept for all handlers.
            InitializeComponent();
            this.applicationConfiguration = ApplicationConfiguration.GetInstance();
            this.crossThreadOperator = CrossThreadOperator.GetCrossThreadOperator(this);
            this.iisManager = IISManager.GetInstance();
            // Closing is allowed until an install starts.
            this.bCanExit = true;
        }

        #region Form Events

        /// <summary>
        /// Applies the theme and loads the step icons. Any failure, such as Image.FromFile throwing
        /// for a missing icon file, is logged and skips the remaining steps, and the form still
        /// opens with the settings reached so far.
        /// </summary>
        private void FormIISInstallation_Load(object sender, EventArgs e)
        {
            try
            {
                //load theme
                theme = ThemeManager.fnGetCurrentTheme();
                ThemeManager.fnApplyTheme(theme, this);
                ThemeManager.fnSetCopyrightMessage(labelCopyright, theme.lightFont, theme.copyrightColor);

                //intiailize images and label
                picQuatefenLogo.Image = theme.quatefenImage;
                // Plain concatenation here needs strIconsPath to end with a directory separator.
                // The Path.Combine calls elsewhere add the separator when it is missing.
                pictureHoverIISLogo.Image = Image.FromFile(applicationConfiguration.strIconsPath + "IIS.png");
                pictureHoverRuntimesLogo.Image = Image.FromFile(applicationConfiguration.strIconsPath + "Runtimes.png");
                pictureHoverMongoLogo.Image = Image.FromFile(applicationConfiguration.strIconsPath + "MongoDB.png");
                pictureHoverServicesLogo.Image = Image.FromFile(applicationConfiguration.strIconsPath + "Services.png");
                //adding font and colors to progress labels
                labelProgressStatus.Font = theme.lightFont;
                // All three connector lines between timeline steps start in the theme's undone
                // colour, and nothing in this form changes them afterwards.
                panelProgressLine_1.BackColor = theme.progressLineUndoneColor;
                panelProgressLine_2.BackColor = theme.progressLineUndoneColor;
                panelProgressLine_3.BackColor = theme.progressLineUndoneColor;
                // Bold marks IIS as the current step. Next, the logo's right edge is lined up with
                // the button's: with the designer's 44-wide button at X 447 (Right 491) and a
                // 100-wide logo, Left becomes 491 - 100 = 391. Both sit in panels that span the
                // full width from X 0, so their X coordinates share an origin.
                labelHoverConfigureIIS.Font = theme.boldFont;
                //aligns the logo with the right edge of the button
                picQuatefenLogo.Left = buttonInstallNext.Right - picQuatefenLogo.Width;

                //show this form at center of the screen.
                CenterToScreen();
            }
            catch (Exception e1)
            {
                // The log key is the declaring type plus method name, for example
                // "RenneNo.Winforms.Views.FormIISInstallation.FormIISInstallation_Load".
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), e1);
            }
        }

        /// <summary>
        /// Runs after the form is first displayed and checks IIS, runtimes, MongoDB and services in
        /// turn, choosing a status icon for each. An exception from any check or icon load is
        /// logged, and the icons after it stay unset.
        /// </summary>
        private void FormIISInstallation_Shown(object sender, EventArgs e)
        {
            try
            {
                // The two checks give four cases below. Only both true counts as done and offers
                // "Next >"; each other case offers an install.
                Boolean bIISInstalled = this.iisManager.isInstalled();
                Boolean bComponentsEnabled = this.iisManager.areAllComponentsEnabled();

                if (bIISInstalled && !bComponentsEnabled)
                {
                    labelInformation.Text = "IIS is installed but the necessary components are not enabled on this appliance. Click on \"Install\" to proceed with installing IIS and enabling missing IIS components.";
                    pictureHoverIISStatus.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Active.png"));

                    // The button text also serves as state: buttonInstallNext_Click switches on
                    // it, so these strings must match its case labels exactly.
                    buttonInstallNext.Text = "Fix";
                    buttonInstallNext.Visible = true;
                    buttonInstallNext.Enabled = true;
                }
                else if (!bIISInstalled && bComponentsEnabled)
                {
                    labelInformation.Text = "There is no IIS installed on this appliance. Click on \"Install\" to proceed with IIS installation.";
                    pictureHoverIISStatus.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Active.png"));

                    buttonInstallNext.Text = "Install";
                    buttonInstallNext.Visible = true;
                    buttonInstallNext.Enabled = true;
                }
                else if (!bIISInstalled && !bComponentsEnabled)
                {
                    labelInformation.Text = "There is no IIS installed on this appliance. Click on \"Install\" to proceed with installing IIS and enabling missing IIS components.";
                    pictureHoverIISStatus.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Active.png"));

                    buttonInstallNext.Text = "Install";
                    buttonInstallNext.Visible = true;
                    buttonInstallNext.Enabled = true;
                }
                else
                {
                    labelInformation.Text = "IIS is already installed and configured on this appliance. Click on \"Next\" to move to the next step.";
                    pictureHoverIISStatus.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Done.png"));
                    // Nothing is left to do in this step, so the skip link is hidden.
                    linkLabelSkip.Visible = false;

                    buttonInstallNext.Text = "Next >";
                    buttonInstallNext.Visible = true;
                    buttonInstallNext.Enabled = true;
                }

                //check runtime
                RuntimesManager runtimeManager = RuntimesManager.GetInstance();
                // All four runtime registry paths must report installed for the done icon. The &&
                // chain stops at the first one that is missing.
                if (runtimeManager.isGivenRuntimeInstalled(runtimeManager.strRegistryPath_1) &&
                    runtimeManager.isGivenRuntimeInstalled(runtimeManager.strRegistryPath_2) &&
                    runtimeManager.isGivenRuntimeInstalled(runtimeManager.strRegistryPath_3) &&
                    runtimeManager.isGivenRuntimeInstalled(runtimeManager.strRegistryPath_4))
                {
                    pictureHoverRuntimesStatus.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Done.png"));
                }
                else
                {
                    pictureHoverRuntimesStatus.Image = Image.FromFile(applicationConfiguration.strIconsPath + "Progress_Inactive.png");
                }

                //check mongo
                if (applicationConfiguration.bSkipMongo)
                {
                    // The skip setting is checked before the install check, so a skipped MongoDB
                    // step shows the skip icon even if a server is installed.
                    pictureHoverMongoStatus.Image = Image.FromFile(applicationConfiguration.strIconsPath + "Progress_Skip.png");
                }
                else if (MongoManager.GetInstance().isMongoServerInstalled())
                {
                    pictureHoverMongoStatus.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Done.png"));
                }
                else
                {
                    pictureHoverMongoStatus.Image = Image.FromFile(applicationConfiguration.strIconsPath + "Progress_Inactive.png");
                }

                //check services
                WindowsServicesManager servicesManager = WindowsServicesManager.GetInstance();
                // Both services must be present; if either is missing, the step shows as inactive.
                if (servicesManager.isGHSInstalled() && servicesManager.isGDSSInstalled())
                {
                    pictureHoverServicesStatus.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Done.png"));
                }
                else
                {
                    pictureHoverServicesStatus.Image = Image.FromFile(applicationConfiguration.strIconsPath + "Progress_Inactive.png");
                }
            }
            catch (Exception e1)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), e1);
            }
        }

        /// <summary>
        /// While bCanExit is false, meaning an install is running, the close is cancelled.
        /// Otherwise the event args and flag are passed to FormNavigator.fnHideApplication.
        /// </summary>
        private void FormIISInstallation_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bCanExit) { FormNavigator.fnHideApplication(this, e, bCanExit); }
            else { e.Cancel = true; } 
        }
        #endregion

        #region Top timeline bar click events
        /// <summary>
        /// Timeline handlers: the logo, status icon and label of each later step all navigate to
        /// that step's form, so the three handlers for a step must be kept pointing at the same
        /// target.
        /// </summary>
        private void pictureHoverRuntimesLogo_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, (int)FormNavigationIndex.RuntimesInstallation, String.Empty);
        }

        private void pictureHoverRuntimesStatus_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, (int)FormNavigationIndex.RuntimesInstallation, String.Empty);
        }

        private void labelHoverInstallRuntimes_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, (int)FormNavigationIndex.RuntimesInstallation, String.Empty);
        }

        private void pictureHoverMongoLogo_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, (int)FormNavigationIndex.MongoInstallation, String.Empty);
        }

        private void pictureHoverMongoStatus_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, (int)FormNavigationIndex.MongoInstallation, String.Empty);
        }

        private void labelHoverInstallMongoDb_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, (int)FormNavigationIndex.MongoInstallation, String.Empty);
        }

        private void pictureHoverServicesLogo_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, (int)FormType.FormInstallServices, String.Empty);
        }

        private void pictureHoverServicesStatus_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, (int)FormType.FormInstallServices, String.Empty);
        }

        private void labelHoverInstallServices_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, (int)FormType.FormInstallServices, String.Empty);
        }
        #endregion

        /// <summary>
        /// Skipping IIS goes to the runtimes step, the same target as "Next &gt;".
        /// </summary>
        private void linkLabelSkip_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FormNavigator.fnNavigateToForm(this, (int)FormNavigationIndex.RuntimesInstallation, String.Empty);
        }

        /// <summary>
        /// Dispatches on the button's current text. "Fix", "Install" and "Try Again" start an
        /// install, "Next &gt;" moves on, and any other text does nothing.
        /// </summary>
        private void buttonInstallNext_Click(object sender, EventArgs e)
        {
            try
            {
                switch(buttonInstallNext.Text)
                {
                    case "Fix":
                    case "Install":
                    case "Try Again":
                        {
                            labelInformation.Text = String.Format("'{0}' is now installing IIS with all the necessary features. This process typically takes 10 to 15 minutes.", applicationConfiguration.strProductName);
                            // From here until bwInstallIIS_Completed,
                            // FormIISInstallation_FormClosing cancels every close.
                            this.bCanExit = false;
                            pictureHoverIISStatus.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Active.png"));
                            // Hiding and disabling the button stops a second click from calling
                            // RunWorkerAsync while the worker is busy, which BackgroundWorker
                            // rejects with InvalidOperationException.
                            buttonInstallNext.Visible = false;
                            buttonInstallNext.Enabled = false;
                            progressConfigureIIS.Visible = true;
                            linkLabelSkip.Enabled = false;
                            linkLabelSkip.Visible = false;
                            this.timerInstallIis.Enabled = true;
                            // Both settings are reset because a failed earlier run leaves the bar
                            // continuous and full.
                            progressConfigureIIS.Style = ProgressBarStyle.Marquee;
                            progressConfigureIIS.Value = progressConfigureIIS.Minimum;
                            // Handlers are attached only when the worker is first created. A retry
                            // reuses the worker, so each run raises DoWork and completion exactly
                            // once.
                            if (this.bwInstallIIS == null)
                            {
                                this.bwInstallIIS = new BackgroundWorker();
                                this.bwInstallIIS.DoWork += bwInstallIIS_DoWork;
                                this.bwInstallIIS.RunWorkerCompleted += bwInstallIIS_Completed;
                            }
                            // Returns at once. The install runs on a thread-pool thread and the
                            // completion handler picks up the result.
                            this.bwInstallIIS.RunWorkerAsync();
                            break;
                        }
                    case "Next >":
                        {
                            FormNavigator.fnNavigateToForm(this, (int)FormNavigationIndex.RuntimesInstallation, String.Empty);
                            break;
                        }
                }
            }
            catch (Exception e1)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), e1);
            }
        }

        /// <summary>
        /// Animates trailing dots every 500 ms. DoWork writes "Installing IIS.....", so the first
        /// tick strips that to "Installing IIS", the next five ticks add one dot each, and the tick
        /// after reaching five strips them again.
        /// </summary>
        private void timerInstallIis_Tick(object sender, EventArgs e)
        {
            try
            {
                if (labelProgressStatus.Text.Contains("....."))
                {
                    labelProgressStatus.Text = labelProgressStatus.Text.Replace(".....", "");
                }
                else 
                {
                    labelProgressStatus.Text += ".";
                }
            }
            catch (Exception e1)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), e1);
            }
        }

        #region Background worker events
        /// <summary>
        /// Runs on the worker thread, so the label is written through crossThreadOperator. An empty
        /// or null string from fnInstallIISWithAllComponents means success. Any other text is
        /// wrapped in an exception so that, like any exception from the install itself, it is
        /// logged and becomes a false result.
        /// </summary>
        private void bwInstallIIS_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                //write progress status               
                crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Installing IIS.....");
                String strInstallIIS = this.iisManager.fnInstallIISWithAllComponents();
                //check if the installation was successful
                if (String.IsNullOrEmpty(strInstallIIS)) { e.Result = true; }
                else { throw new Exception("Error while installing IIS - " + strInstallIIS); }
            }
            catch (Exception e1)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), e1);
                e.Result = false;
            }
        }

        /// <summary>
        /// BackgroundWorker raises this through the synchronization context of the thread that
        /// called RunWorkerAsync, which here is the UI thread running the button click.
        /// </summary>
        private void bwInstallIIS_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Closing is allowed again first, so an exception later in this handler cannot
                // leave the form unable to close.
                this.bCanExit = true;
                this.timerInstallIis.Enabled = false;
                //get rid of progress indicator & show real progress
                crossThreadOperator.fnThreadSafeProgressBarStyle(progressConfigureIIS, ProgressBarStyle.Continuous);
                // The value was reset to Minimum when the install started, so incrementing by
                // Maximum fills the bar on both success and failure.
                crossThreadOperator.fnIncrementThreadSafeProgressBarValue(progressConfigureIIS, progressConfigureIIS.Maximum);
                //check result
                if(Convert.ToBoolean(e.Result))
                {
                    //configure UI
                    crossThreadOperator.fnChangeThreadSafeImage(pictureHoverIISStatus, Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Done.png")));
                    crossThreadOperator.fnThreadSafeChangeStateControl(linkLabelSkip, false);
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "IIS is successfully installed.");
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelInformation, String.Format("'{0}' has finished installing and configuring IIS successfully.", applicationConfiguration.strProductName));
                    crossThreadOperator.fnThreadSafeChangeStateControl(buttonInstallNext, true);
                    crossThreadOperator.fnThreadSafeChangeVisibilityControl(buttonInstallNext, true);
                    crossThreadOperator.fnWriteThreadSafeTextToControl(buttonInstallNext, "Next >");

                    // The success path ends the application. After the message box is dismissed,
                    // Application.Exit raises FormClosing on this form, where bCanExit is already
                    // true, so the "Next >" text set above is never used from here.
                    LogHelper.fnLogInfo("Now exiting application post successful IIS installation.");
                    MessageBox.Show(String.Format("Process to install IIS is finished. The application will now exit.{0}{0}Please restart the machine to continue.{0}{1}", Environment.NewLine, "(Note: Not restarting the machine may falsely show IIS to be not installed.)"), "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Application.Exit();
                }
                else
                {
                    //configure UI
                    crossThreadOperator.fnChangeThreadSafeImage(pictureHoverIISStatus, Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Error.png")));
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelProgressStatus, "Failed to install IIS. Please Try Again.");
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelInformation, String.Format("'{0}' encountered some error while installing and configuring IIS. Please Try Again.", applicationConfiguration.strProductName));
                    crossThreadOperator.fnThreadSafeChangeStateControl(buttonInstallNext, true);
                    crossThreadOperator.fnThreadSafeChangeVisibilityControl(buttonInstallNext, true);
                    // "Try Again" is one of the texts that buttonInstallNext_Click treats as
                    // start-install, so pressing it runs the same worker again.
                    crossThreadOperator.fnWriteThreadSafeTextToControl(buttonInstallNext, "Try Again");
                    crossThreadOperator.fnThreadSafeChangeStateControl(linkLabelSkip, true);
                }
            }
            catch (Exception e1)
            {
                LogHelper.fnLogException(String.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), e1);
            }
        }
        #endregion
    }
}
