/*
 * Keeps the sites homepage form's server and site panels in step with the machine it runs on. On
 * activation the form reads the IIS, Mongo, GHS and GDSS versions, shows or hides the Mongo
 * controls, lays out the panels and calls fnAddSitesToTreeView, with the status timer paused while
 * it does so. Each timer tick starts background workers that poll the service states and the
 * selected site's state and debug-log setting, then set the start, stop and restart buttons
 * through crossThreadOperator, because the workers run off the UI thread. Paired label and picture
 * click handlers funnel into shared fn methods, and the update dialogs pause the timer while they
 * are open. The three workers share bCanExit: each clears it while polling and sets it again when
 * it finishes or fails.
 */
using RenneNo.Core.Appliance;
using RenneNo.Core.Common;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;
using RenneNo.Winforms.Util;
using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace RenneNo.Winforms.Views
{
    public partial class FormSitesHomepage : Form
    {
        #region Event Handling
        /// <summary>
        /// Runs each time the form becomes the active window, so versions and Mongo controls are
        /// refreshed on every return to the form, not just on first load. The status timer stays
        /// off for the whole refresh, so no worker polls controls that are being rebuilt. It is
        /// switched back on at the end, or in the catch if something throws.
        /// </summary>
        private void FormSitesHomepage_Activated(object sender, EventArgs e)
        {
            try
            {
                //Disable the timer to stop locking of servers
                timerStatusOfServices.Enabled = false;

                //Get the IIS Version
                labelIISVersionValue.Text = iisManager.fnGetIISVersion();

                //Get the Mongo Version
                string strMongoVersionInfo = mongoManager.fnGetMongoVersion();

                //Check if we have installed Mongo
                if (strMongoVersionInfo.Contains("not installed") || string.IsNullOrEmpty(strMongoVersionInfo))
                {
                    // Mongo counts as absent when the version text contains "not installed" or is
                    // empty. All six Mongo start, stop and restart controls and both version
                    // labels are then disabled and hidden. The install link is the one Mongo
                    // control left usable.
                    labelMongoVersionTitle.Visible = false;
                    labelMongoVersionValue.Visible = false;
                    pictureHoverMongoRestart.Enabled = false;
                    pictureHoverMongoStart.Enabled = false;
                    pictureHoverMongoStop.Enabled = false;
                    labelHoverMongoRestart.Enabled = false;
                    labelHoverMongoStart.Enabled = false;
                    labelHoverMongoStop.Enabled = false;

                    pictureHoverMongoRestart.Visible = false;
                    pictureHoverMongoStart.Visible = false;
                    pictureHoverMongoStop.Visible = false;
                    labelHoverMongoRestart.Visible = false;
                    labelHoverMongoStart.Visible = false;
                    labelHoverMongoStop.Visible = false;

                    linkLabelInstallMongoDB.Enabled = true;
                    linkLabelInstallMongoDB.Visible = true;
                }
                else
                {
                    // Mongo found: the reverse of the branch above. The reported version gets the
                    // prefix "Version ", so a reported "4.4.6" shows as "Version 4.4.6", and the
                    // start, stop and restart controls are made visible and clickable again.
                    labelMongoVersionTitle.Visible = true;
                    labelMongoVersionValue.Visible = true;
                    labelMongoVersionValue.Text = "Version " + strMongoVersionInfo;
                    pictureHoverMongoRestart.Enabled = true;
                    pictureHoverMongoStart.Enabled = true;
                    pictureHoverMongoStop.Enabled = true;
                    labelHoverMongoRestart.Enabled = true;
                    labelHoverMongoStart.Enabled = true;
                    labelHoverMongoStop.Enabled = true;

                    pictureHoverMongoRestart.Visible = true;
                    pictureHoverMongoStart.Visible = true;
                    pictureHoverMongoStop.Visible = true;
                    labelHoverMongoRestart.Visible = true;
                    labelHoverMongoStart.Visible = true;
                    labelHoverMongoStop.Visible = true;

                    // The install link is hidden and disabled once any version text other than
                    // "not installed" is reported.
                    linkLabelInstallMongoDB.Enabled = false;
                    linkLabelInstallMongoDB.Visible = false;
                }

                // The service name decides whether the service line appears. A null or empty name
                // hides both service labels, independently of the version check above, so a
                // version can show with no service line.
                string strMongoServiceName = mongoManager.fnGetNameOfMongoService();
                if (string.IsNullOrEmpty(strMongoServiceName))
                {
                    labelMongoServiceTitle.Visible = false;
                    labelMongoServiceValue.Visible = false;
                }
                else
                {
                    labelMongoServiceTitle.Visible = true;
                    labelMongoServiceValue.Visible = true;
                    // Display name and bin path are both looked up by the same service name.
                    // Environment.NewLine sits between "installed at " and the path, so the label
                    // reads as two lines: "<display name> - installed at", then "<bin path>." with
                    // a closing full stop.
                    labelMongoServiceValue.Text = string.Format("{0} - installed at {1}{2}.", mongoManager.fnGetDisplayNameOfMongoService(strMongoServiceName),
                        Environment.NewLine, mongoManager.fnGetBinPathOfMongoService(strMongoServiceName));
                }

                //Fixing Sizes and Locations
                FormSitesHomepage_Resize(sender, e);

                //Services
                labelGHSValue.Text = "Version " + servicesManager.fnGetGHSVersion();
                // Both service version labels are read once per activation here. The update
                // handlers below rewrite them again after their dialogs close.
                labelGDSSValue.Text = "Version " + servicesManager.fnGetGDSSVersion();

                // The tool-logs label names the action a click would take, which is the opposite
                // of the current setting: logging enabled shows "Click to Disable". The status
                // worker rewrites the same text on each pass, so the label follows the setting
                // even if it changes while the form is active.
                if (applicationConfiguration.bEnableLogging)
                    labelHoverEnableDisableToolLogs.Text = "Click to Disable";
                else
                    labelHoverEnableDisableToolLogs.Text = "Click to Enable";

                //Tree View
                fnAddSitesToTreeView();
                //Enable the timer again to get the statuses
                timerStatusOfServices.Enabled = true;
            }
            catch (Exception ex)
            {
                // The logged source is built by reflection as "DeclaringType.MethodName", for
                // example "RenneNo.Winforms.Views.FormSitesHomepage.FormSitesHomepage_Activated".
                // The other catch blocks in this file build the name the same way.
                LogHelper.fnLogException(string.Format("{0}.{1}", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(),
                        System.Reflection.MethodBase.GetCurrentMethod().Name), ex);
                // Re-enabled here too, because the try block's own re-enable is skipped whenever
                // an exception is thrown before it.
                timerStatusOfServices.Enabled = true;
            }
        }

        /// <summary>
        /// Runs after the form is first displayed. If strMessage is "TrayAddSite", the add-site
        /// flow opens straight away by reusing the add-site picture's click handler with this
        /// event's sender and arguments. Any other non-empty value only causes the delay; an empty
        /// or null value does nothing.
        /// </summary>
        private void FormSitesHomepage_Shown(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(strMessage))
                {
                    // Sleeps on the UI thread for 500 milliseconds before acting on the message.
                    // The form does not process messages or repaint during that pause.
                    Thread.Sleep(500);

                    if (strMessage.Equals("TrayAddSite"))
                    {
                        //Call the Add Site
                        pictureHoverAddSite_Click(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Recomputes positions and widths from the current panel sizes. The Activated handler also
        /// calls it directly, passing its own sender and arguments, which this method ignores.
        /// Centring uses (container width - child width) / 2, so a 400-pixel panel and a 100-pixel
        /// label give Left = 150.
        /// </summary>
        private void FormSitesHomepage_Resize(object sender, EventArgs e)
        {
            try
            {
                //Server Title
                labelServerName.Left = (panelInnerServer.Width - labelServerName.Width) / 2;
                // The server-side inner panel is centred in panelInnerServer the same way as the
                // server name label just above.
                panelInnerCenterServer.Left = (panelInnerServer.Width - panelInnerCenterServer.Width) / 2;

                //Fixing look on resize
                panelInnerCenterSite.Height = panelLogo.Location.Y - 120;
                // The site panel is made 50 pixels narrower than panelInnerSite. Once centred
                // below, it sits 25 pixels in from each side, so a 600-pixel container gives a
                // 550-pixel panel at Left 25. Its height, set just before, stops 120 pixels above
                // the logo's top. The five section title panels then copy the panel's width.
                panelInnerCenterSite.Width = panelInnerSite.Width - 50;
                panelManagerTitle.Width = panelInnerCenterSite.Width;
                panelGWATitle.Width = panelInnerCenterSite.Width;
                panelGWPHybridTitle.Width = panelInnerCenterSite.Width;
                panelHybridToolsTitle.Width = panelInnerCenterSite.Width;
                panelWorkspaceTitle.Width = panelInnerCenterSite.Width;
                panelInnerCenterSite.Left = (panelInnerSite.Width - panelInnerCenterSite.Width) / 2;

                //Mongo custom
                linkLabelInstallMongoDB.Left = (panelActionsServer.Width - linkLabelInstallMongoDB.Width) / 2;
                // Centres the install link vertically in the gap between the Mongo title's bottom
                // and the services title's top. With a Mongo bottom of 100, a services top of 200
                // and a link height of 20, Top = (200 - 100 - 20) / 2 + 100 = 140.
                linkLabelInstallMongoDB.Top = ((panelServicesTitle.Top - panelMongoTitle.Bottom - linkLabelInstallMongoDB.Height) / 2) + panelMongoTitle.Bottom;

                // The server-side title panels stretch to the full width of panelActionsServer.
                panelIISTitle.Width = panelActionsServer.Width;
                panelMongoTitle.Width = panelActionsServer.Width;
                panelServicesTitle.Width = panelActionsServer.Width;

                panelServerChecksTitle.Width = panelActionsServer.Width;
                panelToolLogsTitle.Width = panelActionsServer.Width;

                // The site-side title panels are kept 2 pixels narrower than panelActionsSite,
                // unlike the server-side ones above.
                panelManageSiteTitle.Width = panelActionsSite.Width - 2;
                panelSiteChecksTitle.Width = panelActionsSite.Width - 2;
                panelSiteUpdatesTitle.Width = panelActionsSite.Width - 2;
                panelSiteAuditLogsTitle.Width = panelActionsSite.Width - 2;

                //Doing Inner Center site to horizontal scroll max
                if (panelInnerCenterSite.Visible)
                {
                    // While the site panel is visible, the title widths set above are replaced
                    // with the horizontal scroll range maximum. This lets the headers span the
                    // whole scrollable content rather than only the visible part. panelAdAuthTitle
                    // is sized only here, so it keeps its previous width while the panel is
                    // hidden.
                    panelManagerTitle.Width = panelInnerCenterSite.HorizontalScroll.Maximum;
                    panelGWATitle.Width = panelInnerCenterSite.HorizontalScroll.Maximum;
                    panelGWPHybridTitle.Width = panelInnerCenterSite.HorizontalScroll.Maximum;
                    panelHybridToolsTitle.Width = panelInnerCenterSite.HorizontalScroll.Maximum;
                    panelWorkspaceTitle.Width = panelInnerCenterSite.HorizontalScroll.Maximum;
                    panelAdAuthTitle.Width = panelInnerCenterSite.HorizontalScroll.Maximum;
                }

                //Site Title
                labelSiteName.Width = panelInnerCenterSite.Width - 30;
                // The site name label, icon and status picture are aligned to the site panel's
                // edges, so this block has to run after that panel's Left and Width are set above.
                // The name label, sized just before, is 30 pixels narrower than the panel.
                labelSiteName.Left = panelInnerCenterSite.Left;
                pictureSiteStatus.Left = panelInnerCenterSite.Right - pictureSiteStatus.Width;
                picQuatefenIcon.Left = panelInnerCenterSite.Left;
                // The title sits 10 pixels to the right of the icon, so the icon's Left must be
                // set first.
                labelTitle.Left = picQuatefenIcon.Right + 10;

                //Workspace height
                iWorkspaceAdAuthHeight = labelWorkspaceDiskSpaceTitle.Bottom + 15 - panelWorkspaceTitle.Top;

                // iWorkspaceAdAuthHeight, computed just above, is the distance from the workspace
                // title's top to 15 pixels below the disk-space label. With a title top of 200 and
                // a label bottom of 400, it comes to 215. The logo is then right-aligned to the
                // site panel, like the status picture.
                picQuatefenLogo.Left = panelInnerCenterSite.Right - picQuatefenLogo.Width;

            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(),
                        System.Reflection.MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Every close of this form, whatever the CloseReason, hands off to
        /// FormNavigator.fnExitApplication. The event arguments are not inspected, and the close is
        /// not cancelled here.
        /// </summary>
        private void FormSitesHomepage_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormNavigator.fnExitApplication();
        }
        #endregion

        #region IIS Server - Actions
        /// <summary>
        /// Each IIS action has a picture handler and a label handler that call the same fn method,
        /// so clicking either half of a hover button does the same thing. Changes to what an action
        /// does belong in fnRestartIIS, fnStartIIS or fnStopIIS, not in these handlers. Whether the
        /// controls can be clicked at all is set by the status worker.
        /// </summary>
        private void pictureHoverIISRestart_Click(object sender, EventArgs e)
        {
            fnRestartIIS();
        }

        private void labelHoverIISRestart_Click(object sender, EventArgs e)
        {
            fnRestartIIS();
        }

        private void labelHoverIISStart_Click(object sender, EventArgs e)
        {
            fnStartIIS();
        }

        private void pictureHoverIISStart_Click(object sender, EventArgs e)
        {
            fnStartIIS();
        }

        private void pictureHoverIISStop_Click(object sender, EventArgs e)
        {
            fnStopIIS();
        }

        private void labelHoverIISStop_Click(object sender, EventArgs e)
        {
            fnStopIIS();
        }
        #endregion

        #region Mongo Actions
        /// <summary>
        /// Same picture-and-label pairing for Mongo. The Activated handler decides whether these
        /// controls exist on screen, and the status worker decides which of them are clickable.
        /// </summary>
        private void labelHoverMongoStart_Click(object sender, EventArgs e)
        {
            fnStartMongo();
        }

        private void pictureHoverMongoStart_Click(object sender, EventArgs e)
        {
            fnStartMongo();
        }

        private void pictureHoverMongoStop_Click(object sender, EventArgs e)
        {
            fnStopMongo();
        }

        private void labelHoverMongoStop_Click(object sender, EventArgs e)
        {
            fnStopMongo();
        }

        private void pictureHoverMongoRestart_Click(object sender, EventArgs e)
        {
            fnRestartMongo();
        }

        private void labelHoverMongoRestart_Click(object sender, EventArgs e)
        {
            fnRestartMongo();
        }
        #endregion

        #region Services
        /// <summary>
        /// Same pairing for GHS: the start, stop and restart handlers each route to one shared
        /// method.
        /// </summary>
        private void labelHoverGHSStart_Click(object sender, EventArgs e)
        {
            fnStartGHS();
        }

        private void pictureHoverGHSStart_Click(object sender, EventArgs e)
        {
            fnStartGHS();
        }

        private void labelHoverGHSStop_Click(object sender, EventArgs e)
        {
            fnStopGHS();
        }

        private void pictureHoverGHSStop_Click(object sender, EventArgs e)
        {
            fnStopGHS();
        }

        private void labelHoverGHSRestart_Click(object sender, EventArgs e)
        {
            fnRestartGHS();
        }

        private void pictureHoverGHSRestart_Click(object sender, EventArgs e)
        {
            fnRestartGHS();
        }

        /// <summary>
        /// Pauses status polling while the update dialog for this service is open, so the worker
        /// does not poll the service during the update. The version label is read again after the
        /// dialog returns. The finally block turns the timer back on whether the dialog succeeds or
        /// throws.
        /// </summary>
        private void GHS_Update_Click(object sender, EventArgs e)
        {
            try
            {
                Form frmSiteUpdates = new FormSiteUpdates("Quatefen Hybrid Service");
                // The timer is switched off after the dialog object is built but before it is
                // shown, so no tick can start a worker while the modal is up.
                timerStatusOfServices.Enabled = false;
                FormNavigator.fnNavigateToFormModal(this, frmSiteUpdates);
                // The dark overlay removal runs once the modal navigation call has returned.
                FormNavigator.fnRemoveDarkOverlay(this);
                labelGHSValue.Text = "Version " + WindowsServicesManager.GetInstance().fnGetGHSVersion();

            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(),
                   System.Reflection.MethodBase.GetCurrentMethod().Name), ex);
            }
            finally
            {
                timerStatusOfServices.Enabled = true;
            }
        }

        /// <summary>
        /// Same pairing for GDSS: label and picture handlers share one method per action.
        /// </summary>
        private void labelHoverGDSSStart_Click(object sender, EventArgs e)
        {
            fnStartGDSS();
        }

        private void pictureHoverGDSSStart_Click(object sender, EventArgs e)
        {
            fnStartGDSS();
        }

        private void labelHoverGDSSStop_Click(object sender, EventArgs e)
        {
            fnStopGDSS();
        }

        private void pictureHoverGDSSStop_Click(object sender, EventArgs e)
        {
            fnStopGDSS();
        }

        private void labelHoverGDSSRestart_Click(object sender, EventArgs e)
        {
            fnRestartGDSS();
        }

        private void pictureHoverGDSSRestart_Click(object sender, EventArgs e)
        {
            fnRestartGDSS();
        }

        /// <summary>
        /// Same flow as GHS_Update_Click, with the timer paused around the modal update dialog and
        /// the GDSS version label refreshed afterwards.
        /// </summary>
        private void GDSS_Update_Click(object sender, EventArgs e)
        {
            try
            {
                Form frmSiteUpdates = new FormSiteUpdates("QuatefenDigitalSignService");
                timerStatusOfServices.Enabled = false;
                FormNavigator.fnNavigateToFormModal(this, frmSiteUpdates);
                FormNavigator.fnRemoveDarkOverlay(this);
                labelGDSSValue.Text = "Version " + WindowsServicesManager.GetInstance().fnGetGDSSVersion();
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(),
                   System.Reflection.MethodBase.GetCurrentMethod().Name), ex);
            }
            finally
            {
                timerStatusOfServices.Enabled = true;
            }
        }
        #endregion

        #region Server Checks
        /// <summary>
        /// Opens FormServerChecks modally and clears the overlay when the navigation call returns.
        /// The picture handler below repeats this body, so any change must be made in both. Unlike
        /// the update handlers, the status timer keeps running while this dialog is open.
        /// </summary>
        private void labelHoverApplianceChecks_Click(object sender, EventArgs e)
        {
            try
            {
                Form formServerCheck = new FormServerChecks(true);
                FormNavigator.fnNavigateToFormModal(this, formServerCheck);
                FormNavigator.fnRemoveDarkOverlay(this);
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        private void pictureHoverApplianceChecks_Click(object sender, EventArgs e)
        {
            try
            {
                Form formServerCheck = new FormServerChecks(true);
                FormNavigator.fnNavigateToFormModal(this, formServerCheck);
                FormNavigator.fnRemoveDarkOverlay(this);
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(),
                     System.Reflection.MethodBase.GetCurrentMethod().Name), ex);
            }
        }
        #endregion

        #region Blinking Timers
        /// <summary>
        /// Each tick makes sure three workers exist, creating each one lazily and attaching its
        /// DoWork handler only at creation, so the handler is never attached twice. The service
        /// worker is started whenever it is idle. The two site workers start only under the node
        /// check below.
        /// </summary>
        private void timerStatusOfServices_Tick(object sender, EventArgs e)
        {
            if (workerStatusOfService == null)
            {
                workerStatusOfService = new BackgroundWorker();
                workerStatusOfService.DoWork += new DoWorkEventHandler(bwStatusOfService_DoWork);
            }
            if (!workerStatusOfService.IsBusy)
            {
                // IsBusy guards every RunWorkerAsync, because starting a BackgroundWorker that is
                // still running throws InvalidOperationException. A poll slower than the timer
                // interval simply skips the next start.
                workerStatusOfService.RunWorkerAsync();
            }

            if (workerStatusOfSite == null)
            {
                workerStatusOfSite = new BackgroundWorker();
                workerStatusOfSite.DoWork += new DoWorkEventHandler(bwStatusOfSite_DoWork);
            }

            if (workerDebugLogs == null)
            {
                workerDebugLogs = new BackgroundWorker();
                workerDebugLogs.DoWork += new DoWorkEventHandler(bwDebugLogsSite_DoWork);
            }

            // selectedNode is examined right after this call. The two site workers also read it
            // from their own threads.
            fnThreadSafeTreeViewSelectedNode(treeViewMain);

            if (selectedNode != null)
            {
                // The site workers run only when the selected node's image index is Organization.
                // For any other kind of node, the site buttons and the debug-log label keep
                // whatever state they last had.
                if (selectedNode.ImageIndex == (int)GEnums.eTreeNodeImageIndex.Organization)
                {
                    if (!workerStatusOfSite.IsBusy)
                    {
                        workerStatusOfSite.RunWorkerAsync();
                    }

                    if (!workerDebugLogs.IsBusy)
                    {
                        workerDebugLogs.RunWorkerAsync();
                    }
                }
            }
            else if (treeViewMain.Nodes.Count > 0)
            {
                // With nothing selected but nodes present, the first root node is selected. No
                // site worker starts on this tick.
                treeViewMain.SelectedNode = treeViewMain.Nodes[0];
            }
        }
        #endregion

        #region Background State Management
        /// <summary>
        /// Runs on a BackgroundWorker thread, so every control change goes through
        /// crossThreadOperator rather than touching the controls directly. It polls IIS, Mongo, GHS
        /// and GDSS in that order and passes a flag for each service's three buttons. Start gets
        /// true only for Stopped or Paused, while Stop and Restart get true only for Running.
        /// </summary>
        private void bwStatusOfService_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                //At beginning the app should never ask us to exit itself
                //Checks added for that
                bCanExit = false;

                // The IIS status is nullable. A null value passes false for all six IIS controls,
                // so no IIS action can be clicked until a status is read.
                ServiceControllerStatus? enumStatusOfIIS = iisManager.fnGetStatusOfIIS();

                //IIS - Start/Stop/Restart
                if (enumStatusOfIIS == null)
                {
                    crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverIISStart, false);
                    crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverIISStart, false);
                    crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverIISStop, false);
                    crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverIISStop, false);
                    crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverIISRestart, false);
                    crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverIISRestart, false);
                }
                else if (enumStatusOfIIS == ServiceControllerStatus.Running)
                {
                    // Running: only Stop and Restart are offered, for both the label and the
                    // picture of each.
                    crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverIISStart, false);
                    crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverIISStart, false);

                    crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverIISStop, true);
                    crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverIISStop, true);

                    crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverIISRestart, true);
                    crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverIISRestart, true);
                }
                else if (enumStatusOfIIS == ServiceControllerStatus.Stopped || enumStatusOfIIS == ServiceControllerStatus.Paused)
                {
                    // Paused is treated like Stopped, so Start is the one action offered for
                    // either.
                    crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverIISStart, true);
                    crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverIISStart, true);

                    crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverIISStop, false);
                    crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverIISStop, false);

                    crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverIISRestart, false);
                    crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverIISRestart, false);
                }
                else
                {
                    // Transitional states such as StartPending or StopPending land here. All three
                    // actions stay off until the service settles into Running, Stopped or Paused.
                    crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverIISStart, false);
                    crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverIISStart, false);

                    crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverIISStop, false);
                    crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverIISStop, false);

                    crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverIISRestart, false);
                    crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverIISRestart, false);
                }

                //Mongo - Start/Stop/Restart
                if (!string.IsNullOrEmpty(strMongoServiceName))
                {
                    // This block is skipped entirely when strMongoServiceName is null or empty,
                    // which leaves the Mongo controls as they were. Unlike IIS, the Mongo status
                    // is not nullable, so there is no all-off null case, only the pending-state
                    // fallback.
                    ServiceControllerStatus enumStatusOfMongo = mongoManager.fnGetStatusOfMongoServer(strMongoServiceName);
                    if (enumStatusOfMongo == ServiceControllerStatus.Running)
                    {
                        crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverMongoStart, false);
                        crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverMongoStart, false);

                        crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverMongoStop, true);
                        crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverMongoStop, true);

                        crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverMongoRestart, true);
                        crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverMongoRestart, true);
                    }
                    else if (enumStatusOfMongo == ServiceControllerStatus.Stopped || enumStatusOfMongo == ServiceControllerStatus.Paused)
                    {
                        crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverMongoStart, true);
                        crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverMongoStart, true);

                        crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverMongoStop, false);
                        crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverMongoStop, false);

                        crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverMongoRestart, false);
                        crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverMongoRestart, false);
                    }
                    else
                    {
                        // Any Mongo state other than Running, Stopped or Paused disables all three
                        // Mongo actions.
                        crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverMongoStart, false);
                        crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverMongoStart, false);

                        crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverMongoStop, false);
                        crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverMongoStop, false);

                        crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverMongoRestart, false);
                        crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverMongoRestart, false);
                    }
                }

                //GHS - Start/Stop/Restart
                ServiceControllerStatus enumStatusOfGHS = servicesManager.fnGetStatusOfGHS();
                // GHS uses the same three-way mapping as Mongo: Running, then Stopped or Paused,
                // then everything else.
                if (enumStatusOfGHS == ServiceControllerStatus.Running)
                {
                    crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverGHSStart, false);
                    crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverGHSStart, false);

                    crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverGHSStop, true);
                    crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverGHSStop, true);

                    crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverGHSRestart, true);
                    crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverGHSRestart, true);
                }
                else if (enumStatusOfGHS == ServiceControllerStatus.Stopped || enumStatusOfGHS == ServiceControllerStatus.Paused)
                {
                    crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverGHSStart, true);
                    crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverGHSStart, true);

                    crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverGHSStop, false);
                    crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverGHSStop, false);

                    crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverGHSRestart, false);
                    crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverGHSRestart, false);
                }
                else
                {
                    crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverGHSStart, false);
                    crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverGHSStart, false);

                    crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverGHSStop, false);
                    crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverGHSStop, false);

                    crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverGHSRestart, false);
                    crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverGHSRestart, false);
                }

                //GDSS - Start/Stop/Restart
                ServiceControllerStatus enumStatusOfGDSS = servicesManager.fnGetStatusOfGDSS();
                // GDSS follows the identical mapping, with Start offered only when the service is
                // stopped or paused.
                if (enumStatusOfGDSS == ServiceControllerStatus.Running)
                {
                    crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverGDSSStart, false);
                    crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverGDSSStart, false);

                    crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverGDSSStop, true);
                    crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverGDSSStop, true);

                    crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverGDSSRestart, true);
                    crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverGDSSRestart, true);
                }
                else if (enumStatusOfGDSS == ServiceControllerStatus.Stopped || enumStatusOfGDSS == ServiceControllerStatus.Paused)
                {
                    crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverGDSSStart, true);
                    crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverGDSSStart, true);

                    crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverGDSSStop, false);
                    crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverGDSSStop, false);

                    crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverGDSSRestart, false);
                    crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverGDSSRestart, false);
                }
                else
                {
                    crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverGDSSStart, false);
                    crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverGDSSStart, false);

                    crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverGDSSStop, false);
                    crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverGDSSStop, false);

                    crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverGDSSRestart, false);
                    crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverGDSSRestart, false);
                }

                //Enable/Disable debug logs
                if (applicationConfiguration.bEnableLogging)
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelHoverEnableDisableToolLogs, "Click to Disable");
                else
                    crossThreadOperator.fnWriteThreadSafeTextToControl(labelHoverEnableDisableToolLogs, "Click to Enable");

                //Done allow us to exit
                bCanExit = true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(),
                  System.Reflection.MethodBase.GetCurrentMethod().Name), ex);

                // Restored in the catch as well, so an exception anywhere in the polling still
                // returns the flag to true.
                bCanExit = true;
            }
        }

        /// <summary>
        /// Runs on its own worker thread and finds the site by matching the selected node's text
        /// against quatefenSites. A null status disables all three site actions, and Started offers
        /// Stop and Restart. Every other state offers Start, which differs from the service mapping
        /// above.
        /// </summary>
        private void bwStatusOfSite_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                //At beginning the app should never ask us to exit itself
                //Checks added for that
                bCanExit = false;

                // Both names are lowered, so the match ignores case. FirstOrDefault gives null
                // when nothing matches, which leaves the site buttons as they are.
                var thisSite = quatefenSites.Where(s => s.strSiteName.ToLower().Equals(selectedNode.Text.ToLower())).FirstOrDefault();

                if (thisSite != null)
                {
                    // The site status is nullable and is compared with
                    // Microsoft.Web.Administration.ObjectState values.
                    var enumSiteStatus = existingSitesManager.fnGetStatusOfSite(thisSite);

                    if (enumSiteStatus == null)
                    {
                        crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverStartSite, false);
                        crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverStartSite, false);

                        crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverStopSite, false);
                        crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverStopSite, false);

                        crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverRestartSite, false);
                        crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverRestartSite, false);
                    }
                    else if (enumSiteStatus == Microsoft.Web.Administration.ObjectState.Started)
                    {
                        crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverStartSite, false);
                        crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverStartSite, false);

                        crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverStopSite, true);
                        crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverStopSite, true);

                        crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverRestartSite, true);
                        crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverRestartSite, true);
                    }
                    else
                    {
                        // Stopped, Starting, Stopping and Unknown all land here and enable Start.
                        // Transitional site states therefore still offer Start, unlike the
                        // services.
                        crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverStartSite, true);
                        crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverStartSite, true);

                        crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverStopSite, false);
                        crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverStopSite, false);

                        crossThreadOperator.fnThreadSafeChangeStateControl(labelHoverRestartSite, false);
                        crossThreadOperator.fnThreadSafeChangeStateControl(pictureHoverRestartSite, false);
                    }
                }

                //Done allow us to exit
                bCanExit = true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(),
                 System.Reflection.MethodBase.GetCurrentMethod().Name), ex);

                bCanExit = true;
            }
        }

        /// <summary>
        /// Sets the site debug-log label to the opposite of the site's current setting: logs
        /// enabled shows "Click to Disable". The lookup uses First rather than FirstOrDefault, so
        /// finding no match throws instead of yielding null.
        /// </summary>
        private void bwDebugLogsSite_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                //At beginning the app should never ask us to exit itself
                //Checks added for that
                bCanExit = false;
                // When no site name matches, First throws InvalidOperationException with the
                // message "Sequence contains no elements". The catch below filters that case out
                // of the log.
                var thisSite = quatefenSites.Where(gd => gd.strSiteName.ToLower().Equals(selectedNode.Text.ToLower())).First();
                if (thisSite != null)
                {
                    // The label text is the action a click would take, so debug logs that are off
                    // show "Click to Enable".
                    if (!existingSitesManager.fnAreDebugLogsEnabled(thisSite))
                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelHoverSiteDebugLogsEnableDisable, "Click to Enable");
                    else
                        crossThreadOperator.fnWriteThreadSafeTextToControl(labelHoverSiteDebugLogsEnableDisable, "Click to Disable");
                }

                //Done allow us to exit
                bCanExit = true;
            }
            catch (Exception ex)
            {
                // The filter compares the exception's message text, so a failed name lookup is
                // silent while any other failure is logged. This catch does not reset bCanExit
                // itself; the finally block sets it on both the success and the failure path.
                if (!ex.Message.Equals("Sequence contains no elements"))
                {
                    LogHelper.fnLogException(string.Format("{0}.{1}", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(),
                      System.Reflection.MethodBase.GetCurrentMethod().Name), ex);

                }
            }
            finally
            {
                //Done allow us to exit
                bCanExit = true;
            }
        }
        #endregion

    }
}
