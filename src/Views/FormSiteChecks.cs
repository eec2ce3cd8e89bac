/*
 * Runs a fixed set of health checks on one site, shows each outcome in its own row, and offers Fix
 * or Contact actions for the rows that fail. When the form is first shown, nine BackgroundWorkers
 * start at once, and all of them share one ExistingSitesManager. Each worker calls that manager's
 * check methods and returns an ExistingSiteChecksResult. Each completion handler runs on the UI
 * thread, may first try an automatic repair, and then calls fnPostSuccess or fnPostFailure. Those
 * two methods keep the running pass and fail counts inside the text of labelChecksCount. When none
 * of the listed workers is busy any more, fnPostCheck sets the final summary icon. A Fix form that
 * closes with OK resets the rows and runs the idle workers again.
 */
using RenneNo.Core.Common;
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
using System.Threading;
using System.Windows.Forms;

namespace RenneNo.Winforms.Views
{
    public partial class FormSiteChecks : Form
    {
        #region Data Members - UI Related

        /// <summary>
        /// Filled in by the Load handler, then read for fonts and images. It stays null until Load
        /// has run.
        /// </summary>
        private Theme theme;
        private ApplicationConfiguration applicationConfiguration;
        /// <summary>
        /// Obtained for this form in the constructor. All control text, image, cursor and
        /// visibility changes from the worker completion handlers go through it.
        /// </summary>
        private CrossThreadOperator crossThreadOperator;

        /// <summary>
        /// Passed to FormNavigator when the form closes. The Close button acts only while it is
        /// true. The constructor sets it to true.
        /// </summary>
        private bool bCanExit;

        #endregion

        #region Data Members - DTOs and Others

        /// <summary>
        /// The site every check, fix form and support message works on. Its strSiteName also makes
        /// up the form title and names the checking session.
        /// </summary>
        private QuatefenSite site;
        /// <summary>
        /// One instance is shared by all the workers. Each DoWork calls its check methods and then
        /// fnEndCheckingSession, and the completion handlers call its fix methods on the same
        /// instance.
        /// </summary>
        private ExistingSitesManager existingSitesManager;

        /// <summary>
        /// Holds the numbered failure detail built by the endpoints completion handler. The click
        /// handler of labelEndpointsValue shows it in a message box. It stays null until an
        /// endpoints check has failed.
        /// </summary>
        private string strEndpointsMore;

        #endregion

        #region Data Members - Workers

        private BackgroundWorker bwEndpoints;
        private BackgroundWorker bwDirectories;
        private BackgroundWorker bwAppPoolUsers;
        private BackgroundWorker bwPermissions;
        private BackgroundWorker bwHostsFile;
        private BackgroundWorker bwWebConfig;
        private BackgroundWorker bwQuatefenConfig;
        private BackgroundWorker bwOtherConfig;
        private BackgroundWorker bwResponseCodes;
        private BackgroundWorker bwWebServices;

        /// <summary>
        /// Holds the nine workers that fnPostCheck polls to decide whether all checks are done, and
        /// that fnReperformChecks restarts. bwWebServices is created but never added, so neither
        /// method looks at it.
        /// </summary>
        private System.Collections.Generic.List<BackgroundWorker> listOfWorkers;

        #endregion

        #region Constructor

        /// <summary>
        /// Builds the designer controls first and then sets up the non-UI state. No theme or images
        /// are applied here; that happens in the Load handler.
        /// </summary>
        public FormSiteChecks(QuatefenSite site)
        {
            InitializeComponent();

            this.site = site;
            bCanExit = true;
            applicationConfiguration = ApplicationConfiguration.GetInstance();
            listOfWorkers = new System.Collections.Generic.List<BackgroundWorker>();
            existingSitesManager = new ExistingSitesManager();
            // Bound to this form, so the helper can marshal control updates onto this form's UI
            // thread.
            crossThreadOperator = CrossThreadOperator.GetCrossThreadOperator(this);
        }

        #endregion

        #region Form Events

        /// <summary>
        /// Applies the current theme and sets the title. It puts a spinner image in every status
        /// picture box and gives each row label a bold or regular font. It then centres the form
        /// and runs the resize layout once. Any exception is logged, and the form opens with
        /// whatever had been applied up to that point.
        /// </summary>
        private void FormServerChecksPerforming_Load(object sender, System.EventArgs e)
        {
            try
            {
                LogHelper.fnLogInfo(string.Format("Fetching and applying theme, setting values of controls specific to {0}.", Name));

                theme = ThemeManager.fnGetCurrentTheme();
                ThemeManager.fnApplyTheme(theme, this);
                ThemeManager.fnSetCopyrightMessage(labelCopyright, theme.lightFont, theme.copyrightColor);

                picQuatefenLogo.Image = theme.quatefenImage;
                labelTitle.Font = theme.headerFont;
                labelChecksCount.Font = theme.boldFont;

                // The title label auto-sizes, so its Width already matches the new text when the
                // next line centres it. For example, a 704-pixel panel and a 200-pixel label give
                // Left = 252.
                labelTitle.Text =  "Checks for '" + site.strSiteName + "'";
                labelTitle.Left = (panelMain.Width - labelTitle.Width) / 2;

                // Plain concatenation here needs strIconsPath to end with a directory separator.
                // The status methods further down use Path.Combine instead.
                pictureBoxChecksCount.Image = Image.FromFile(applicationConfiguration.strIconsPath + "Spinner.gif");
                // Checks the exact type, so a control of a derived type gets no spinner or font.
                // The font rule goes by name: labels whose Name contains "Title" are made bold,
                // and all other labels, including the description labels, get the regular font.
                foreach (Control currControl in panelInnerCenter.Controls)
                {
                    if (currControl.GetType().Equals(typeof(PictureBox)))
                    {
                        (currControl as PictureBox).Image = Image.FromFile(applicationConfiguration.strIconsPath + "Spinner.gif");
                    }
                    else if (currControl.GetType().Equals(typeof(Label)))
                    {
                        var currLabel = currControl as Label;

                        if (currLabel.Name.Contains("Title"))
                        {
                            currLabel.Font = theme.boldFont;
                        }
                        else
                        {
                            currLabel.Font = theme.regularFont;
                        }
                    }
                }

                // The resize handler is called directly so that the first layout matches the final
                // size before the form is shown.
                this.CenterToScreen();
                FormServerChecks_Resize(sender, e);
            }
            catch (System.Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Every close path, including the window's own close box, goes through FormNavigator with
        /// the current bCanExit value.
        /// </summary>
        private void FormServerChecksPerforming_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormNavigator.fnCloseModalForm(this, bCanExit);
        }

        /// <summary>
        /// Animates a "Please Wait" text by adding one dot on each tick of the 500 ms timer. It
        /// looks only at the direct children of panelInner.
        /// </summary>
        private void timerProgress_Tick(object sender, System.EventArgs e)
        {
            try
            {
                // Takes the first child whose text contains "Please Wait" and casts it to Label.
                // If a control of another type matched, the cast would throw, and the catch below
                // would log it.
                Label labelToAppendString = (Label)panelInner.Controls.Cast<Control>().Where(button => button.Text.Contains("Please Wait")).FirstOrDefault();

                if (labelToAppendString != null)
                {
                    // Splitting on '.' gives one more part than the number of dots. "Please
                    // Wait...." therefore splits into 5 parts and is reset, so the text cycles
                    // through zero to four dots, one step every 500 ms.
                    if (labelToAppendString.Text.Split('.').Length == 5)
                    {
                        labelToAppendString.Text = "Please Wait";
                    }
                    else
                    {
                        labelToAppendString.Text += ".";
                    }
                }
            }
            catch (System.Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Keeps panelInnerCenter centred inside panelInner with fixed margins. It also widens the
        /// description labels to match, and lines up the summary row and the logo.
        /// </summary>
        private void FormServerChecks_Resize(object sender, EventArgs e)
        {
            try
            {
                // Leaves 75 pixels of horizontal margin. The next line uses integer division, so
                // the left offset is 75 / 2 = 37. With panelInner at 704 pixels wide, the width
                // becomes 629 and Left becomes 37.
                panelInnerCenter.Width = panelInner.Width - 75;
                panelInnerCenter.Left = (panelInner.Width - panelInnerCenter.Width) / 2;

                // Leaves 100 pixels of vertical margin, giving Top = 50. With panelInner at 352
                // pixels high, the height becomes 252. Any rows below that are reached through the
                // panel's AutoScroll.
                panelInnerCenter.Height = (panelInner.Height - 100);
                panelInnerCenter.Top = (panelInner.Height - panelInnerCenter.Height) / 2;

                foreach (Control currControl in panelInnerCenter.Controls)
                {
                    // Only labels whose Name contains "Value" are resized, to 60% of the centre
                    // panel. Convert.ToInt32 rounds to the nearest whole number, so 0.60 × 629 =
                    // 377.4 becomes 377.
                    if (currControl.GetType().Equals(typeof(Label)) && currControl.Name.Contains("Value"))
                    {
                        currControl.Width = System.Convert.ToInt32(0.60 * panelInnerCenter.Width);
                    }
                }

                // labelEndpointsTitle sits inside panelInnerCenter, while labelChecksCount sits in
                // panelInner. The Left value is copied as a number, not converted between the two
                // coordinate spaces.
                labelChecksCount.Left = labelEndpointsTitle.Left;
                pictureBoxChecksCount.Left = labelChecksCount.Right + 10;

                // The logo lives in panelLogo, and it takes the centre panel's Right edge as its
                // own Right edge.
                picQuatefenLogo.Left = panelInnerCenter.Right - picQuatefenLogo.Width;
            }
            catch (System.Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Runs once the form is visible, so the spinners are already on screen when the checks
        /// start. It builds and wires ten workers, registers nine of them, opens a checking session
        /// and starts those nine.
        /// </summary>
        private void FormSiteChecks_Shown(object sender, EventArgs e)
        {
            try
            {
                // Each worker is started from this handler on the UI thread. Its
                // RunWorkerCompleted handler is therefore raised back on that thread, and that is
                // why the handlers below can read control text directly.
                bwEndpoints = new BackgroundWorker();
                bwEndpoints.DoWork += bwEndpoints_DoWork;
                bwEndpoints.RunWorkerCompleted += bwEndpoints_RunWorkerCompleted;

                bwDirectories = new BackgroundWorker();
                bwDirectories.DoWork += bwDirectories_DoWork;
                bwDirectories.RunWorkerCompleted += bwDirectories_RunWorkerCompleted;

                bwAppPoolUsers = new BackgroundWorker();
                bwAppPoolUsers.DoWork += bwAppPoolUsers_DoWork;
                bwAppPoolUsers.RunWorkerCompleted += bwAppPoolUsers_RunWorkerCompleted;

                bwPermissions = new BackgroundWorker();
                bwPermissions.DoWork += bwPermissions_DoWork;
                bwPermissions.RunWorkerCompleted += bwPermissions_RunWorkerCompleted;

                bwHostsFile = new BackgroundWorker();
                bwHostsFile.DoWork += bwHostsFile_DoWork;
                bwHostsFile.RunWorkerCompleted += bwHostsFile_RunWorkerCompleted;

                bwWebConfig = new BackgroundWorker();
                bwWebConfig.DoWork += bwWebConfig_DoWork;
                bwWebConfig.RunWorkerCompleted += bwWebConfig_RunWorkerCompleted;

                bwQuatefenConfig = new BackgroundWorker();
                bwQuatefenConfig.DoWork += bwQuatefenConfig_DoWork;
                bwQuatefenConfig.RunWorkerCompleted += bwQuatefenConfig_RunWorkerCompleted;

                bwOtherConfig = new BackgroundWorker();
                bwOtherConfig.DoWork += bwOtherConfig_DoWork;
                bwOtherConfig.RunWorkerCompleted += bwOtherConfig_RunWorkerCompleted;

                bwResponseCodes = new BackgroundWorker();
                bwResponseCodes.DoWork += bwResponseCodes_DoWork;
                bwResponseCodes.RunWorkerCompleted += bwResponseCodes_RunWorkerCompleted;

                // bwWebServices is wired up but not added to listOfWorkers and not started here.
                // Its row controls are hidden in the designer.
                bwWebServices = new BackgroundWorker();
                bwWebServices.DoWork += bwWebServices_DoWork;
                bwWebServices.RunWorkerCompleted += bwWebServices_RunWorkerCompleted;

                // The order of this list is the order in which fnReperformChecks restarts the
                // workers. It has no effect on the order in which they finish.
                listOfWorkers.Add(bwEndpoints);
                listOfWorkers.Add(bwDirectories);
                listOfWorkers.Add(bwAppPoolUsers);
                listOfWorkers.Add(bwPermissions);
                listOfWorkers.Add(bwHostsFile);
                listOfWorkers.Add(bwWebConfig);
                listOfWorkers.Add(bwQuatefenConfig);
                listOfWorkers.Add(bwOtherConfig);
                listOfWorkers.Add(bwResponseCodes);

                // The session has to be open before any worker runs. Each worker then ends it
                // through fnEndCheckingSession once its own checks are done.
                existingSitesManager.fnStartNewCheckingSession(site.strSiteName);

                // All nine run at the same time and finish in any order. Each completion handler
                // updates its own row and the shared counter text.
                bwEndpoints.RunWorkerAsync();
                bwDirectories.RunWorkerAsync();
                bwAppPoolUsers.RunWorkerAsync();
                bwPermissions.RunWorkerAsync();
                bwHostsFile.RunWorkerAsync();
                bwWebConfig.RunWorkerAsync();
                bwQuatefenConfig.RunWorkerAsync();
                bwOtherConfig.RunWorkerAsync();
                bwResponseCodes.RunWorkerAsync();
            }
            catch (System.Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Shared click handler for every Fix or Contact button. It decides what to do from the
        /// button's current Text, which the completion handlers may have changed, and not from
        /// which button was clicked.
        /// </summary>
        private void button_Click(object sender, System.EventArgs e)
        {
            try
            {
                var currButton = sender as Button;

                // Contact sends two sets of logs synchronously on the UI thread. The button's Name
                // is included in the message, so support can see which check failed.
                if (currButton.Text.Equals("Contact"))
                {
                    currButton.Text = "Sending...";

                    // The first argument passed to the log manager is also the text handed to
                    // fnCollectAndSendDebugLogs. Both calls report their own outcome as a bool.
                    bool bIsLogsSent = GLogManager.GetLogManager().fnSendApplianceManagementToolLogs(string.Format("Contact button clicked after performing checks on site with name '{0}' for the check - '{1}'.", (site.strSiteName + "." + site.strDomainName), currButton.Name), true);
                    bool bIsDebugLogsCollected = existingSitesManager.fnCollectAndSendDebugLogs(site, string.Format("Contact button clicked after performing checks on site with name '{0}' for the check - '{1}'.", (site.strSiteName + "." + site.strDomainName), currButton.Name));

                    // The text goes back to "Contact" before any dialog appears. A Retry can then
                    // re-enter this handler and take the Contact branch again.
                    currButton.Text = "Contact";

                    // Success is shown only if both sends succeeded. If either one failed, the
                    // user gets the Retry/Cancel error dialog instead.
                    if (bIsLogsSent && bIsDebugLogsCollected != false)
                    {
                        MessageBox.Show("An email with the logs have been successfully sent to Quatefen Support Team who will assist in resolving this issue as soon as possible.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else if (MessageBox.Show(string.Format("'{0}' is unable to send the logs in an email to Quatefen Support Team.", applicationConfiguration.strProductName), "Error", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Retry)
                    {
                        // Each Retry re-runs the whole Contact path with the same button. It keeps
                        // going until both sends succeed or the user picks Cancel.
                        button_Click(sender, e);
                    }
                }
                else if (currButton.Text.Equals("Fix"))
                {
                    // Only these three button names open a fix form. Any other button that happens
                    // to show "Fix", such as buttonFixUsers after the users check, goes through
                    // this branch without any action.
                    if (currButton.Name.Equals("buttonFixEndpoints"))
                    {
                        Form childForm = new FormFixEndpoints(site);
                        FormNavigator.fnNavigateToFormModal(this, childForm);

                        // The overlay is removed after the modal child returns, whatever the
                        // result. The checks are run again only when the child closed with
                        // DialogResult.OK.
                        FormNavigator.fnRemoveDarkOverlay(this);
                        if (childForm.DialogResult == DialogResult.OK)
                        {
                            fnReperformChecks();
                        }
                    }
                    else if (currButton.Name.Equals("buttonFixWebConfig"))
                    {
                        Form childForm = new FormFixWebConfig(site);
                        FormNavigator.fnNavigateToFormModal(this, childForm);

                        FormNavigator.fnRemoveDarkOverlay(this);
                        if (childForm.DialogResult == DialogResult.OK)
                        {
                            fnReperformChecks();
                        }
                    }
                    else if (currButton.Name.Equals("buttonFixQuatefenConfig"))
                    {
                        Form childForm = new FormFixQuatefenConfig(site);
                        FormNavigator.fnNavigateToFormModal(this, childForm);

                        FormNavigator.fnRemoveDarkOverlay(this);
                        if (childForm.DialogResult == DialogResult.OK)
                        {
                            fnReperformChecks();
                        }
                    }
                }

            }
            catch (System.Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Closing is skipped while bCanExit is false. Otherwise it goes through the same
        /// FormNavigator call as the FormClosing handler.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            try
            {
                if (bCanExit)
                {
                    FormNavigator.fnCloseModalForm(this, bCanExit);
                }
            }
            catch (System.Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Shows the endpoints failure detail when the endpoints description label is clicked.
        /// </summary>
        private void labelEndpointsValue_Click(object sender, EventArgs e)
        {
            try
            {
                // The Tag holds the label's initial text. The detail is offered only after a check
                // result has replaced that text and strEndpointsMore has been filled in.
                if (!labelEndpointsValue.Text.Equals(labelEndpointsValue.Tag as string))
                {
                    if (!string.IsNullOrEmpty(strEndpointsMore))
                    {
                        MessageBox.Show(strEndpointsMore, "Endpoints failure description", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                }
            }
            catch (System.Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        #endregion

        #region BackgroundWorker Events

        /// <summary>
        /// Runs on a pool thread. It checks that the endpoints exist, their physical paths and
        /// their bindings. If anything throws, it is logged and e.Result is left unset.
        /// </summary>
        private void bwEndpoints_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Every check worker waits two seconds first, so each row shows its spinner for at
                // least that long.
                Thread.Sleep(2000);

                existingSitesManager.fnCheckEndpointsExist(site);
                existingSitesManager.fnCheckEndpointsPhysicalPaths(site);
                existingSitesManager.fnCheckBindings(site);

                // The same manager instance is shared by all workers, and this call returns the
                // result object that the completion handler reads.
                ExistingSiteChecksResult result = existingSitesManager.fnEndCheckingSession();
                e.Result = result;
            }
            catch (System.Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Turns the endpoint result into a pass, or into a failure with a clickable detail
        /// message. It depends on the result lists being non-null.
        /// </summary>
        private void bwEndpoints_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // 'as' yields null when DoWork failed and left no result. That case is posted as a
                // failure, so the row and the counter still complete.
                var result = e.Result as ExistingSiteChecksResult;
                if (result == null)
                {
                    fnPostFailure(pictureBoxEndpoints, buttonFixEndpoints);
                    return;
                }
                // Five separate categories are read. The check passes only if every one of them is
                // empty.
                var missingEndpoints = result.fnGetMissingEndpoints();
                var missingPhysicalPaths = result.fnGetMissingPhysicalPaths();
                var missingBindings = result.fnGetMissingBindings();
                var missingSnis = result.fnGetMissingSni();
                var missingSSLs = result.fnGetMissingSsl();

                // missingBindings counts toward pass or fail, but adds no line to the detail text
                // built below.
                if (missingEndpoints.Count == 0 && missingPhysicalPaths.Count == 0
                    && missingBindings.Count == 0 && missingSnis.Count == 0 && missingSSLs.Count == 0)
                {
                    // The cursor goes back to the default on a pass, because the click detail is
                    // meaningful only after a failure.
                    crossThreadOperator.fnThreadSafeChangeCursorControl(labelEndpointsValue, Cursors.Default);
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelEndpointsValue, "Endpoints, their Paths and SSL Certificate bindings are in working order.");
                    fnPostSuccess(pictureBoxEndpoints);
                }
                else
                {
                    // The hand cursor marks the label as clickable, which leads to
                    // labelEndpointsValue_Click.
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelEndpointsValue, "The endpoints are not correctly configured. Click on the 'Fix' button to proceed in fixing this issue. Click on this label to see more information.");
                    fnPostFailure(pictureBoxEndpoints, buttonFixEndpoints);
                    crossThreadOperator.fnThreadSafeChangeCursorControl(labelEndpointsValue, Cursors.Hand);
                    // The counter is incremented only when a category adds a line, so the
                    // numbering has no gaps. For example, 2 missing endpoints and 1 missing SSL
                    // binding produce "1. 2 endpoints are missing from IIS." and "2. 1 endpoints
                    // do not have a SSL binding…".
                    int nCounter = 1;
                    strEndpointsMore = string.Empty;
                    strEndpointsMore = string.Format("The following errors were encountered while checking Endpoints:{0}", System.Environment.NewLine);

                    // Each line starts with two spaces and ends with Environment.NewLine, so the
                    // message box shows an indented list under the heading.
                    if (missingEndpoints.Count > 0) strEndpointsMore += string.Format("  {0}. {1} endpoints are missing from IIS.{2}", (nCounter++).ToString(), missingEndpoints.Count, System.Environment.NewLine);

                    if (missingPhysicalPaths.Count > 0) strEndpointsMore += string.Format("  {0}. {1} endpoints do not have a physical path assigned to it.{2}", (nCounter++).ToString(), missingPhysicalPaths.Count, System.Environment.NewLine);

                    if (missingSSLs.Count > 0) strEndpointsMore += string.Format("  {0}. {1} endpoints do not have a SSL binding associated with it.{2}", (nCounter++).ToString(), missingSSLs.Count, System.Environment.NewLine);

                    if (missingSnis.Count > 0) strEndpointsMore += string.Format("  {0}. {1} endpoints do not have Server Name Indication (SNI) enabled.{2}", (nCounter++).ToString(), missingSnis.Count, System.Environment.NewLine);
                }
            }
            catch (System.Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Checks both the common directories and the site's own directories. The result carries
        /// one flag for each.
        /// </summary>
        private void bwDirectories_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Thread.Sleep(2000);

                existingSitesManager.fnCheckCommonDirectoriesExist();
                existingSitesManager.fnCheckSiteDirectoriesExist(site);

                ExistingSiteChecksResult result = existingSitesManager.fnEndCheckingSession();
                e.Result = result;
            }
            catch (System.Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Passes the row only if both kinds of directories exist. Otherwise it tries to create the
        /// missing ones before reporting a failure.
        /// </summary>
        private void bwDirectories_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                var result = e.Result as ExistingSiteChecksResult;
                if (result == null)
                {
                    fnPostFailure(pictureBoxDirectories, buttonFixDirectories);
                    return;
                }

                if (result.hasCommonDirectories && result.hasSiteDirectories)
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelDirectoriesValue, "Common and site-specific directories are in place.");
                    fnPostSuccess(pictureBoxDirectories);
                }
                else
                {
                    // The repair runs inside the completion handler, so it runs on the UI thread.
                    // If it succeeds, the row is reported exactly like a pass.
                    if (existingSitesManager.fnFixMissingDirectories(site))
                    {
                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelDirectoriesValue, "Common and site-specific directories are in place.");
                        fnPostSuccess(pictureBoxDirectories);
                    }
                    else
                    {
                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelDirectoriesValue, string.Format("{0} is unable to create the missing directories for some reason. Please click on the 'Contact' button to contact Quatefen Support for help in fixing this issue.", applicationConfiguration.strProductName));
                        fnPostFailure(pictureBoxDirectories, buttonFixDirectories);
                    }
                }
            }
            catch (System.Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Checks that the app pool user of each endpoint exists, and returns the session result.
        /// </summary>
        private void bwAppPoolUsers_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Thread.Sleep(2000);

                existingSitesManager.fnCheckAppPoolUsersExist(site);

                ExistingSiteChecksResult result = existingSitesManager.fnEndCheckingSession();
                e.Result = result;
            }
            catch (System.Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Passes the row when no app pool users are missing. Otherwise it tries to add them, and
        /// the outcome of that attempt decides both the message and the button label.
        /// </summary>
        private void bwAppPoolUsers_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                var result = e.Result as ExistingSiteChecksResult;
                if (result == null)
                {
                    fnPostFailure(pictureBoxUsers, buttonFixUsers);
                    return;
                }
                if (result.fnGetMissingAppPoolUsers().Count == 0)
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelUsersValue, "Secured Users are correctly configured for all the endpoints.");
                    fnPostSuccess(pictureBoxUsers);
                }
                else
                {
                    // The out list names endpoints that are absent from IIS. The bool reports
                    // whether adding the users succeeded.
                    bool bIsFixingSuccess = existingSitesManager.fnFixMissingAppPoolUsers(site, out System.Collections.Generic.List<string> listMissingEndpoints);
                    // With no endpoints missing, the fix result alone decides the row. A failed
                    // fix turns the button into Contact.
                    if (listMissingEndpoints.Count == 0)
                    {
                        if (bIsFixingSuccess)
                        {
                            crossThreadOperator.fnWriteThreadSafeTextToControl(labelUsersValue, "Secured Users are correctly configured for all the endpoints.");
                            fnPostSuccess(pictureBoxUsers);
                        }
                        else
                        {
                            crossThreadOperator.fnWriteThreadSafeTextToControl(labelUsersValue, string.Format("{0} is unable to add secured users to IIS for some reason. Please click on the 'Contact' button to contact Quatefen Support for help in fixing this issue.", applicationConfiguration.strProductName));
                            crossThreadOperator.fnWriteThreadSafeTextToControl(buttonFixUsers, "Contact");
                            fnPostFailure(pictureBoxUsers, buttonFixUsers);
                        }
                    }
                    else
                    {
                        // When endpoints are missing, the button is relabelled "Fix".
                        // button_Click, however, opens a fix form only for the three names it
                        // tests.
                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelUsersValue, "Some site endpoints are missing in IIS, without which secured users cannot be added. Click on 'Fix' button to attempt to fix it.");
                        crossThreadOperator.fnWriteThreadSafeTextToControl(buttonFixUsers, "Fix");
                        fnPostFailure(pictureBoxUsers, buttonFixUsers);
                    }
                }
            }
            catch (System.Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Checks the permissions the site's users hold on directories, and returns the session
        /// result.
        /// </summary>
        private void bwPermissions_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Thread.Sleep(2000);

                existingSitesManager.fnCheckPermissions(site);

                ExistingSiteChecksResult result = existingSitesManager.fnEndCheckingSession();
                e.Result = result;
            }
            catch (System.Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Passes the row when missingPermissions is empty. Otherwise it tries to grant the
        /// permissions and reports the result of that attempt.
        /// </summary>
        private void bwPermissions_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                var result = e.Result as ExistingSiteChecksResult;
                if (result == null)
                {
                    fnPostFailure(pictureBoxPermissions, buttonFixPermissions);
                    return;
                }
                if (result.missingPermissions.Count == 0)
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelPermissionsValue, "Secured Users have the necessary permissions.");
                    fnPostSuccess(pictureBoxPermissions);
                }
                else
                {
                    // A successful repair is reported with the same text and icon as a clean pass,
                    // so the row does not show that a repair took place.
                    if (existingSitesManager.fnFixMissingPermissions(site))
                    {
                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelPermissionsValue, "Secured Users have the necessary permissions.");
                        fnPostSuccess(pictureBoxPermissions);
                    }
                    else
                    {
                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelPermissionsValue, string.Format("{0} is unable to add necessary permissions of secured users to directories on File System some reason. Please click on the 'Contact' button to contact Quatefen Support for help in fixing this issue.", applicationConfiguration.strProductName));
                        // The button label is set before the button is made visible, so it shows
                        // as Contact straight away.
                        crossThreadOperator.fnWriteThreadSafeTextToControl(buttonFixPermissions, "Contact");
                        fnPostFailure(pictureBoxPermissions, buttonFixPermissions);
                    }
                }
            }
            catch (System.Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Checks the HOSTS file entries for the site, and returns the session result.
        /// </summary>
        private void bwHostsFile_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Thread.Sleep(2000);

                existingSitesManager.fnCheckHostsFileEntries(site);

                ExistingSiteChecksResult result = existingSitesManager.fnEndCheckingSession();
                e.Result = result;
            }
            catch (System.Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Passes the row when the HOSTS file is configured. Otherwise it tries an automatic fix
        /// and falls back to Contact if that fails.
        /// </summary>
        private void bwHostsFile_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                var result = e.Result as ExistingSiteChecksResult;
                if (result == null)
                {
                    fnPostFailure(pictureBoxHosts, buttonFixHosts);
                    return;
                }
                if (result.isHostsFileConfigured)
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelHostsFileValue, "HOSTS file has all the necessary entries.");
                    fnPostSuccess(pictureBoxHosts);
                }
                else
                {
                    // fnFixHostsFile runs synchronously here on the UI thread, like the other
                    // automatic repairs in these handlers.
                    if (existingSitesManager.fnFixHostsFile(site))
                    {
                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelHostsFileValue, "HOSTS file has all the necessary entries.");
                        fnPostSuccess(pictureBoxHosts);
                    }
                    else
                    {
                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelHostsFileValue, string.Format("Despite the best of efforts, {0} couldn't fix the HOSTS file for you. Please click on the 'Contact' button to contact Quatefen Support for help in fixing this issue.", applicationConfiguration.strProductName));
                        crossThreadOperator.fnWriteThreadSafeTextToControl(buttonFixHosts, "Contact");
                        fnPostFailure(pictureBoxHosts, buttonFixHosts);
                    }
                }
            }
            catch (System.Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Checks the Web.config files of the site's endpoints, and returns the session result.
        /// </summary>
        private void bwWebConfig_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Thread.Sleep(2000);

                existingSitesManager.fnCheckWebConfigs(site);

                ExistingSiteChecksResult result = existingSitesManager.fnEndCheckingSession();
                e.Result = result;
            }
            catch (System.Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Decides the Web.config row from the failure counts of several components. Nothing is
        /// repaired automatically; a failure sends the user to FormFixWebConfig.
        /// </summary>
        private void bwWebConfig_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                var result = e.Result as ExistingSiteChecksResult;
                if (result == null)
                {
                    fnPostFailure(pictureBoxWebConfig, buttonFixWebConfig);
                    return;
                }

                // These four components are read unconditionally, so the result needs them to be
                // non-null. Any failed Web.config count above zero fails the check.
                bool bIsCaseSuccess = result.manager.fnGetCountOfFailedWebConfig() == 0 && result.gwa.fnGetCountOfFailedWebConfig() == 0 && result.gwpHybrid.fnGetCountOfFailedWebConfig() == 0 && result.hybridTools.fnGetCountOfFailedWebConfig() == 0;
                // workspace and adauth count toward the result only when they are present. When
                // either is null, it is left out instead of failing the check.
                if (result.workspace != null)
                {
                    bIsCaseSuccess = bIsCaseSuccess && result.workspace.fnGetCountOfFailedWebConfig() == 0;
                }
                if (result.adauth != null)
                {
                    bIsCaseSuccess = bIsCaseSuccess && result.adauth.fnGetCountOfFailedWebConfig() == 0;
                }

                if (bIsCaseSuccess)
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelWebConfigValue, "Web.config files are correctly configured for all endpoints of this site.");
                    fnPostSuccess(pictureBoxWebConfig);
                }
                else
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelWebConfigValue, "ERROR in web.config file(s). Click on 'Fix' button to start fixing it.");
                    // The label is forced to "Fix" because button_Click matches this button by
                    // both Text and Name to open FormFixWebConfig.
                    crossThreadOperator.fnWriteThreadSafeTextToControl(buttonFixWebConfig, "Fix");
                    fnPostFailure(pictureBoxWebConfig, buttonFixWebConfig);
                }
            }
            catch (System.Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Checks the site's QuatefenConfig.xml, and returns the session result.
        /// </summary>
        private void bwQuatefenConfig_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Thread.Sleep(2000);

                existingSitesManager.fnCheckQuatefenConfig(site);

                ExistingSiteChecksResult result = existingSitesManager.fnEndCheckingSession();
                e.Result = result;
            }
            catch (System.Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Uses a single consolidated boolean from the config result to decide the row. On failure
        /// it offers the Fix path to FormFixQuatefenConfig.
        /// </summary>
        private void bwQuatefenConfig_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                var result = e.Result as ExistingSiteChecksResult;
                if (result == null)
                {
                    fnPostFailure(pictureBoxQuatefenConfig, buttonFixQuatefenConfig);
                    return;
                }

                // quatefenConfigResult has to be set on the result. Only its consolidated outcome
                // is used here, not any individual findings.
                if (result.quatefenConfigResult.fnConsolidatedResult())
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelQuatefenConfigValue, "QuatefenConfig.xml file is correctly configured for this site.");
                    fnPostSuccess(pictureBoxQuatefenConfig);
                }
                else
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelQuatefenConfigValue, "ERROR in QuatefenConfig.xml file. Click on 'Fix' button to start fixing it.");
                    crossThreadOperator.fnWriteThreadSafeTextToControl(buttonFixQuatefenConfig, "Fix");
                    fnPostFailure(pictureBoxQuatefenConfig, buttonFixQuatefenConfig);
                }
            }
            catch (System.Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Backs the "Other Config Files" row, which at present checks only log4net.
        /// </summary>
        private void bwOtherConfig_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Thread.Sleep(2000);

                // The only check this worker runs. isLog4netCorrect in the result decides the row.
                existingSitesManager.fnCheckLog4Net(site);

                ExistingSiteChecksResult result = existingSitesManager.fnEndCheckingSession();
                e.Result = result;
            }
            catch (System.Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Passes the row when log4net is correct. Otherwise it tries fnFixLog4Net and reports
        /// Contact if that fails.
        /// </summary>
        private void bwOtherConfig_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                var result = e.Result as ExistingSiteChecksResult;
                if (result == null)
                {
                    fnPostFailure(pictureBoxOtherConfigFiles, buttonFixOtherConfig);
                    return;
                }

                if (result.isLog4netCorrect)
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelOtherConfigFilesValue, "All other configuration files are correctly configured.");
                    fnPostSuccess(pictureBoxOtherConfigFiles);
                }
                else
                {
                    // A successful repair is shown as a normal pass with the standard success
                    // text.
                    if (existingSitesManager.fnFixLog4Net(site))
                    {
                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelOtherConfigFilesValue, "All other configuration files are correctly configured.");
                        fnPostSuccess(pictureBoxOtherConfigFiles);
                    }
                    else
                    {
                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelOtherConfigFilesValue, string.Format("{0} is unable to fix an issue with other configuration files for some reason. Please click on \"Contact\" button to contact Quatefen Support and receive help in fixing it.", applicationConfiguration.strProductName));
                        crossThreadOperator.fnWriteThreadSafeTextToControl(buttonFixOtherConfig, "Contact");
                        fnPostFailure(pictureBoxOtherConfigFiles, buttonFixOtherConfig);
                    }
                }
            }
            catch (System.Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Checks the HTTP responses of the site's endpoints, and returns the session result.
        /// </summary>
        private void bwResponseCodes_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Thread.Sleep(2000);

                existingSitesManager.fnCheckWebsiteResponse(site);

                ExistingSiteChecksResult result = existingSitesManager.fnEndCheckingSession();
                e.Result = result;
            }
            catch (System.Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Passes the row only when no website is reported as unreachable. There is no automatic
        /// repair; a failure always offers Contact.
        /// </summary>
        private void bwResponseCodes_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                var result = e.Result as ExistingSiteChecksResult;
                if (result == null)
                {
                    fnPostFailure(pictureBoxResponseCodes, buttonFixResponseCodes);
                    return;
                }
                // Holds the endpoints that gave no correct response. Only its count is used.
                var notReachableWebsites = result.fnGetNotReachableWebsites();

                if (notReachableWebsites.Count == 0)
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelWebsiteResponseValue, "All endpoints of the site responded to a HTTP request with the correct response value.");
                    fnPostSuccess(pictureBoxResponseCodes);
                }
                else
                {
                    // The numbers in the message refer to the row titles 1, 6 and 7: Endpoints,
                    // Web.config Files and QuatefenConfig.xml.
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelWebsiteResponseValue, string.Format("The website(s) are not responding correctly. Try fixing checks number 1, 6 and/or 7 if any or all of them have failed. If this test still fails, please contact Quatefen Support by clicking on the \"Contact\" button."));
                    crossThreadOperator.fnWriteThreadSafeTextToControl(buttonFixResponseCodes, "Contact");
                    fnPostFailure(pictureBoxResponseCodes, buttonFixResponseCodes);
                }
            }
            catch (System.Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Checks the site's web services, and returns the session result. Its worker is created in
        /// the Shown handler but not started there.
        /// </summary>
        private void bwWebServices_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Thread.Sleep(2000);

                existingSitesManager.fnCheckWebServices(site);

                ExistingSiteChecksResult result = existingSitesManager.fnEndCheckingSession();
                e.Result = result;
            }
            catch (System.Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Passes only if both web service flags are true. On failure it offers Contact, with the
        /// same advice about checks 1, 6 and 7 as the response-code row.
        /// </summary>
        private void bwWebServices_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                var result = e.Result as ExistingSiteChecksResult;
                // Unlike the other handlers, this one reads the flags without first testing the
                // result for null.
                if (result.isGwpWebServiceConfigured && result.isHybridToolsWebServiceConfigured)
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelWebServicesValue, "Web Services installed on this machine for the current site are up and running.");
                    fnPostSuccess(pictureBoxWebServices);
                }
                else
                {
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelWebServicesValue, string.Format("Web Services are not correctly set up. Try fixing checks number 1, 6 and/or 7 if any or all of them have failed. If this test still fails, please contact Quatefen Support by clicking on the \"Contact\" button"));
                    crossThreadOperator.fnWriteThreadSafeTextToControl(buttonFixWebServices, "Contact");
                    fnPostFailure(pictureBoxWebServices, buttonFixWebServices);
                }
            }
            catch (System.Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        #endregion

        #region Non Event Functions

        /// <summary>
        /// Sets the final summary icon once no worker in listOfWorkers is still running. It is
        /// called after every success and every failure post.
        /// </summary>
        private void fnPostCheck()
        {
            try
            {
                // A worker's IsBusy is already false when its completion handler runs. Because all
                // the handlers run on the UI thread, only the handler of the last worker to finish
                // sees every worker idle.
                if (!listOfWorkers.Select(w => w.IsBusy).Contains(true))
                {
                    // The first word of the counter text is the pass count. For example, "7 / 9
                    // checks passed. 2 Failed." gives 7, and since 7 is below 9 the error icon is
                    // shown.
                    if (System.Convert.ToInt32(labelChecksCount.Text.Split(' ').First()) < 9)
                    {
                        // After an error the layout is re-applied, so pictureBoxChecksCount stays
                        // 10 pixels to the right of the counter label.
                        crossThreadOperator.fnChangeThreadSafeImage(pictureBoxChecksCount, Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Error.png")));
                        FormServerChecks_Resize(this, new EventArgs());
                    }
                    else
                    {
                        crossThreadOperator.fnChangeThreadSafeImage(pictureBoxChecksCount, Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Done.png")));
                    }
                }
            }
            catch (System.Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Marks one row as passed, raises the pass count in the counter text, and then checks
        /// whether every check has finished.
        /// </summary>
        private void fnPostSuccess(PictureBox currPicture)
        {
            try
            {
                // The row's picture box stays visible and its spinner is replaced by the done
                // icon. Unlike a failure, no button is shown.
                crossThreadOperator.fnChangeThreadSafeImage(currPicture, Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Progress_Done.png")));
                // The count is parsed back out of the label text itself, so that text has to keep
                // the format "N / 9 checks passed. M Failed.".
                int nPassed = System.Convert.ToInt32(labelChecksCount.Text.Split(' ').First());
                // Rebuilds the counter text from its parts. "3 / 9 checks passed. 1 Failed."
                // splits on '.' to give " 1 Failed" at index 1, and the new text becomes "4 / 9
                // checks passed. 1 Failed.".
                crossThreadOperator.fnWriteThreadSafeTextToControl(labelChecksCount, (++nPassed).ToString() + " / 9 checks passed. " + labelChecksCount.Text.Split('.')[1].Trim() + ".");

                fnPostCheck();
            }
            catch (System.Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Marks one row as failed by hiding its spinner and showing its action button in the same
        /// spot. It raises the fail count, then checks whether every check has finished.
        /// </summary>
        private void fnPostFailure(PictureBox currPicture, Button currButton)
        {
            try
            {
                // The picture box and the button share a location, so hiding the picture box is
                // what makes room for the button.
                crossThreadOperator.fnThreadSafeChangeVisibilityControl(currPicture, false);
                crossThreadOperator.fnThreadSafeChangeVisibilityControl(currButton, true);

                // "4 / 9 checks passed. 1 Failed." splits into "4 / 9 checks passed", " 1 Failed"
                // and an empty string. Index 0 is kept as it is.
                string[] arStringLabel = labelChecksCount.Text.Split('.');
                // Trimming " 1 Failed" and taking the first word gives 1. That becomes 2, and the
                // new text is "4 / 9 checks passed. 2 Failed.".
                int nChecksFailed = System.Convert.ToInt32(arStringLabel[1].Trim().Split(' ').First());
                crossThreadOperator.fnWriteThreadSafeTextToControl(labelChecksCount, arStringLabel[0] + ". " + (++nChecksFailed).ToString() + " Failed.");

                fnPostCheck();
            }
            catch (System.Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Runs after a fix form returns OK. It resets the rows and starts again every listed
        /// worker that is not already running.
        /// </summary>
        private void fnReperformChecks()
        {
            try
            {
                // The counter has to be reset to its Tag text before any worker finishes, or the
                // new pass and fail counts would add to the old ones.
                fnUiInit_Recheck();

                // A worker that is still busy is skipped. It is not restarted, and its earlier run
                // completes into the counter that was just reset.
                foreach (var worker in listOfWorkers)
                {
                    // RunWorkerAsync throws if the worker is busy, so this test keeps the loop
                    // from throwing partway through.
                    if (!worker.IsBusy)
                    {
                        worker.RunWorkerAsync();
                    }
                }
            }
            catch (System.Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        /// <summary>
        /// Puts the counter text, the summary spinner and every row's controls back into their
        /// starting state before a new run.
        /// </summary>
        private void fnUiInit_Recheck()
        {
            try
            {
                // The Tag holds the designer's starting text, "0 / 9 checks passed. 0 Failed.",
                // which fnPostSuccess and fnPostFailure then parse again.
                crossThreadOperator.fnWriteThreadSafeTextToControl(labelChecksCount, labelChecksCount.Tag as string);
                crossThreadOperator.fnChangeThreadSafeImage(pictureBoxChecksCount, Image.FromFile(applicationConfiguration.strIconsPath + "Spinner.gif"));
                foreach (Control currControl in panelInnerCenter.Controls)
                {
                    // Hides every action button in the centre panel. This includes buttons whose
                    // Text an earlier run changed between Fix and Contact; their Text is left as
                    // it was.
                    if (currControl.GetType().Equals(typeof(Button)))
                    {
                        crossThreadOperator.fnThreadSafeChangeVisibilityControl(currControl, false);
                    }

                    // Every picture box in the centre panel is made visible with a spinner again.
                    // That includes pictureBoxWebServices, which the designer starts hidden.
                    if (currControl.GetType().Equals(typeof(PictureBox)))
                    {
                        crossThreadOperator.fnThreadSafeChangeVisibilityControl(currControl, true);
                        crossThreadOperator.fnChangeThreadSafeImage(currControl as PictureBox, Image.FromFile(applicationConfiguration.strIconsPath + "Spinner.gif"));
                    }

                    if (currControl.GetType().Equals(typeof(Label)) && currControl.Name.Contains("value"))
                    {
                        crossThreadOperator.fnThreadSafeChangeVisibilityControl(currControl, true);
                        crossThreadOperator.fnWriteThreadSafeTextToControl(currControl as Label, (currControl as Label).Tag as string);
                    }
                }
            }
            catch (System.Exception exception)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), exception);
            }
        }

        #endregion
    }
}
