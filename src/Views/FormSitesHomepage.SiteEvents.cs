/*
 * Event handlers for the sites homepage form. Selecting a tree node switches the right side
 * between a server view (server panels, remove and edit disabled) and a site view (site panels,
 * status and debug-log workers started, site values shown). Most site actions find the selected
 * site by matching the node text against the names in quatefenSites, call existingSitesManager,
 * iisManager or GLogManager, and turn the boolean result into label text, enabled state and a
 * message box. timerStatusOfServices is paused while some modal dialogs are open, and bCanExit is
 * false while an IIS call runs. Most handlers catch exceptions and log them under
 * "DeclaringType.MethodName" instead of letting them reach the UI.
 */
using RenneNo.Core.Common;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;
using RenneNo.Winforms.Util;
using Microsoft.Web.Administration;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using static RenneNo.Core.Common.GEnums;

namespace RenneNo.Winforms.Views
{
    public partial class FormSitesHomepage : Form
    {
        /// <summary>
        /// Runs when the user picks a tree node, and is also called directly after a site is
        /// removed. It clears the old site values, refreshes selectedNode, then uses the node's
        /// ImageIndex to pick the server view or the site view. A node whose image index is neither
        /// Server nor Organization only gets its values cleared, and the panels keep their
        /// visibility.
        /// </summary>
        private void treeViewMain_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                fnClearSiteValues();

                // selectedNode is read by every branch below and by other handlers in this form,
                // so it must be refreshed before the ImageIndex checks; otherwise the branch would
                // follow the previously selected node.
                fnThreadSafeTreeViewSelectedNode(treeViewMain);

                // Server node: a server cannot be removed or edited, so both hover buttons are
                // disabled and get their disabled icons from strIconsPath.
                if (selectedNode.ImageIndex == (int)eTreeNodeImageIndex.Server)
                {
                    pictureHoverRemoveSite.Enabled = false;
                    // Image.FromFile throws if the icon file is missing; the catch then logs it,
                    // and the panel switching below does not run for this selection.
                    pictureHoverRemoveSite.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Minus_Disabled.png"));
                    pictureHoverEditSite.Enabled = false;
                    pictureHoverEditSite.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Edit_Disabled.png"));

                    // Exactly one pair of panels is visible at a time: the server pair is shown
                    // and the site pair is hidden, each only when its state differs.
                    if (!panelInnerServer.Visible)
                    {
                        panelInnerServer.Visible = true;
                    }
                    if (!panelActionsServer.Visible)
                    {
                        panelActionsServer.Visible = true;
                    }
                    if (panelInnerSite.Visible)
                    {
                        panelInnerSite.Visible = false;
                    }
                    if (panelActionsSite.Visible)
                    {
                        panelActionsSite.Visible = false;
                    }
                }
                else if (selectedNode.ImageIndex == (int)eTreeNodeImageIndex.Organization)
                {
                    pictureHoverRemoveSite.Enabled = true;
                    pictureHoverRemoveSite.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Minus_Enabled.png"));
                    pictureHoverEditSite.Enabled = true;
                    pictureHoverEditSite.Image = Image.FromFile(Path.Combine(applicationConfiguration.strIconsPath, "Edit_Enabled.png"));

                    if (!panelInnerSite.Visible)
                    {
                        panelInnerSite.Visible = true;
                    }
                    if (!panelActionsSite.Visible)
                    {
                        panelActionsSite.Visible = true;
                    }
                    if (panelInnerServer.Visible)
                    {
                        panelInnerServer.Visible = false;
                    }
                    if (panelActionsServer.Visible)
                    {
                        panelActionsServer.Visible = false;
                    }

                    // The null and IsBusy checks mean quick reselection doesn't start a second run
                    // of a worker that is still busy; a busy worker keeps its current pass.
                    if (workerStatusOfSite != null && !workerStatusOfSite.IsBusy)
                    {
                        workerStatusOfSite.RunWorkerAsync();
                    }
                    if (workerDebugLogs != null && !workerDebugLogs.IsBusy)
                    {
                        workerDebugLogs.RunWorkerAsync();
                    }

                    // The values are filled in first, then the resize handler lays the panels out
                    // again for the new content.
                    fnDisplaySiteValues();
                    FormSitesHomepage_Resize(sender, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Each label and picture pair shares one action, so clicking the text or the icon behaves
        /// the same. These six handlers only forward to fnStopSelectedSite, fnStartSelectedSite and
        /// fnRestartSelectedSite.
        /// </summary>
        private void labelHoverStopSite_Click(object sender, EventArgs e)
        {
            this.fnStopSelectedSite();
        }

        private void pictureHoverStop_Click(object sender, EventArgs e)
        {
            this.fnStopSelectedSite();
        }

        private void labelHoverStartSite_Click(object sender, EventArgs e)
        {
            this.fnStartSelectedSite();
        }

        private void pictureHoverStartSite_Click(object sender, EventArgs e)
        {
            this.fnStartSelectedSite();
        }

        private void labelHoverRestartSite_Click(object sender, EventArgs e)
        {
            this.fnRestartSelectedSite();
        }

        private void pictureHoverRestartSite_Click(object sender, EventArgs e)
        {
            this.fnRestartSelectedSite();
        }

        /// <summary>
        /// The install form opens modally, so the lines after it run only once it closes. Then the
        /// dark overlay is removed and the form's Activated handler runs again, as it does after a
        /// successful removal.
        /// </summary>
        private void pictureHoverAddSite_Click(object sender, EventArgs e)
        {
            FormNavigator.fnNavigateToFormModal(this, (byte)eFormNames.FormInstallSite, "");
            FormNavigator.fnRemoveDarkOverlay(this);
            FormSitesHomepage_Activated(sender, e);
        }

        /// <summary>
        /// Removes the selected site after a Yes/No confirmation. The node text is "Removing..."
        /// while the synchronous removal runs. On success the site list is refreshed and the first
        /// root node is selected. On failure the node gets its name back.
        /// </summary>
        private void pictureHoverRemoveSite_Click(object sender, EventArgs e)
        {
            try
            {
                // Only Yes goes on; No skips to the finally block, which still re-enables both
                // buttons.
                if (MessageBox.Show($"Do you want to remove the site '{treeViewMain.SelectedNode.Text}'? Removing the site will take a backup of all the data associated with the site and remove the endpoints from IIS." +
                                       $"{Environment.NewLine}{Environment.NewLine}Click on \"Yes\" to proceed.", "Remove Site", MessageBoxButtons.YesNo, MessageBoxIcon.Information).Equals(DialogResult.Yes))
                {
                    // Both buttons are disabled while the removal runs, so a second click can't
                    // start another removal of the same site.
                    pictureHoverRemoveSite.Enabled = false;
                    pictureHoverEditSite.Enabled = false;
                    // Unlike the lookups that lowercase both sides, this match is exact and
                    // case-sensitive. With no match, First throws, the catch logs it and the node
                    // text is left unchanged.
                    QuatefenSite quatefenSiteToBeRemoved = quatefenSites.Where(g => g.strSiteName.Equals(treeViewMain.SelectedNode.Text)).First();
                    // The placeholder replaces the node text, so the site name is read from
                    // quatefenSiteToBeRemoved from here on, not from the node.
                    treeViewMain.SelectedNode.Text = "Removing...";
                    if (existingSitesManager.fnRemoveSite(quatefenSiteToBeRemoved))
                    {
                        FormSitesHomepage_Activated(sender, e);
                        // Nodes[0] is chosen as the new selection, and AfterSelect is called
                        // directly so the panels and buttons match that node.
                        treeViewMain.SelectedNode = treeViewMain.Nodes[0];
                        treeViewMain_AfterSelect(sender, new TreeViewEventArgs(treeViewMain.SelectedNode));
                        // The backup path shown is built here from strRemoveSiteBackupRoot, the
                        // site name and today's short date. Slashes in the date become
                        // underscores, so the date forms one folder name. The path is recomputed
                        // from DateTime.Now, not returned by fnRemoveSite.
                        MessageBox.Show($"Site '{quatefenSiteToBeRemoved.strSiteName}' is successfuly removed.{Environment.NewLine}A backup of the site can be found at - '{Path.Combine(applicationConfiguration.strRemoveSiteBackupRoot, quatefenSiteToBeRemoved.strSiteName, DateTime.Now.ToShortDateString().Replace("/", "_"))}'.", "Removing Site - Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        treeViewMain.SelectedNode.Text = quatefenSiteToBeRemoved.strSiteName;
                        MessageBox.Show($"Failed to remove site '{quatefenSiteToBeRemoved.strSiteName}'. Please try again.", "Removing Site - Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
            finally
            {
                // This runs on every path: Yes, No, and a logged exception.
                pictureHoverRemoveSite.Enabled = true;
                pictureHoverEditSite.Enabled = true;
            }
        }

        /// <summary>
        /// Moving the splitter changes the space for the panels, so the same layout logic as a
        /// window resize runs.
        /// </summary>
        private void splitContainer_SplitterMoved(object sender, SplitterEventArgs e)
        {
            FormSitesHomepage_Resize(sender, new EventArgs());
        }

        /// <summary>
        /// Opens the checks dialog modally for the site whose name exactly matches the node text.
        /// With no match, First throws and the catch logs it, so no dialog opens.
        /// </summary>
        private void sitePerformChecks_Click(object sender, EventArgs e)
        {
            try
            {
                FormSiteChecks formSiteChecks = new FormSiteChecks(quatefenSites.Where(g => g.strSiteName.Equals(treeViewMain.SelectedNode.Text)).First());
                FormNavigator.fnNavigateToFormModal(this, formSiteChecks);
                FormNavigator.fnRemoveDarkOverlay(this);
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Turns a link label's text into a URL and opens it. The text gets a trailing slash if it
        /// has none. For the two service labels, the endpoint file is then appended: text "abc" on
        /// the GWP label becomes "abc/GWPService.asmx", and "abc/" on the hybrid tools label
        /// becomes "abc/hybridtools.asmx". Other labels open the base text with the slash added.
        /// </summary>
        private void linkLabelWebsiteName_Click(object sender, EventArgs e)
        {
            try
            {
                // The as cast gives null for a sender that isn't a LinkLabel; the Text read then
                // throws, and the catch logs it.
                LinkLabel linkLabelURL = sender as LinkLabel;
                string strUrl = linkLabelURL.Text;
                if (!strUrl.EndsWith("/"))
                {
                    strUrl = $"{strUrl}/";
                }

                // Equals here compares control references, so the suffix depends on which label
                // was clicked, not on its text.
                if (linkLabelURL.Equals(linkLabelGWPHybridNameValue))
                {
                    strUrl = $"{strUrl}GWPService.asmx";
                }
                else if (linkLabelURL.Equals(linkLabelHybridToolsNameValue))
                {
                    strUrl = $"{strUrl}hybridtools.asmx";
                }

                // cmd's start opens the default browser, as the logo does (Mono's Process.Start cannot open a URL).
                LorraRixUtil.fnRunProcess("cmd", $"/c start {strUrl}", @".\");
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Opens the label's path in Explorer when the folder exists. A missing folder shows a
        /// message, then throws so the catch logs the path.
        /// </summary>
        private void linkLabelPhysicalPath_Click(object sender, EventArgs e)
        {
            try
            {
                LinkLabel linkLabelPath = sender as LinkLabel;
                string strPath = linkLabelPath.Text;

                if (Directory.Exists(strPath))
                {
                    LorraRixUtil.fnRunProcess("explorer.exe", strPath, @".\");
                }
                else
                {
                    MessageBox.Show($"Encountered an error while opening the path. Please relaunch the application and try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    throw new Exception($"Directory not found at path - {strPath}");
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Toggles the selected site's debug logs. The label text drives the flow. "Click to
        /// Enable" contains "Enable" and becomes "Enabling...". After a successful call,
        /// "Enabling..." starts with "en" and becomes "Click to Disable". The "Disable" path
        /// mirrors this. On failure the saved strActual is restored. Text containing neither word
        /// is left as it is on success.
        /// </summary>
        private void fnEnableDisableDebugLogs_Click(object sender, EventArgs e)
        {
            try
            {
                // The original text is kept so a failed call can put it back.
                string strActual = labelHoverSiteDebugLogsEnableDisable.Text;
                if (strActual.Contains("Enable"))
                {
                    labelHoverSiteDebugLogsEnableDisable.Text = "Enabling...";
                }
                else if (strActual.Contains("Disable"))
                {
                    labelHoverSiteDebugLogsEnableDisable.Text = "Disabling...";
                }

                labelHoverSiteDebugLogsEnableDisable.Enabled = false;
                pictureHoverSiteDebugLogsEnableDisable.Enabled = false;
                Thread.Sleep(2000);

                // Both sides are lowercased, so the match ignores case. It uses selectedNode, set
                // during AfterSelect, not treeViewMain.SelectedNode.
                QuatefenSite currentQuatefenSite = quatefenSites.Where(gd => gd.strSiteName.ToLower().Equals(this.selectedNode.Text.ToLower())).First();
                if (currentQuatefenSite != null)
                {
                    // The manager decides the new state. This handler only changes the label from
                    // the transitional text it set above.
                    if (existingSitesManager.fnEnableDisableDebugLogs(currentQuatefenSite))
                    {
                        if (labelHoverSiteDebugLogsEnableDisable.Text.ToLower().StartsWith("en"))
                        {
                            labelHoverSiteDebugLogsEnableDisable.Text = "Click to Disable";
                        }
                        else if (labelHoverSiteDebugLogsEnableDisable.Text.ToLower().StartsWith("dis"))
                        {
                            labelHoverSiteDebugLogsEnableDisable.Text = "Click to Enable";
                        }
                    }
                    else
                    {
                        labelHoverSiteDebugLogsEnableDisable.Text = strActual;
                        MessageBox.Show($"Unable to Enable/Disable Debug Logs for site '{currentQuatefenSite.strSiteName}'. Please try again.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show($"Unable to Enable/Disable Debug Logs for site '{currentQuatefenSite.strSiteName}'. Please try again.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                labelHoverSiteDebugLogsEnableDisable.Enabled = true;
                pictureHoverSiteDebugLogsEnableDisable.Enabled = true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Sends the selected site's debug logs with a fixed reason string. The label reads
        /// "Sending..." during the call and "Send Logs" afterwards. The site match ignores case, as
        /// in the toggle handler.
        /// </summary>
        private void fnSiteSendDebugLogs_Click(object sender, EventArgs e)
        {
            try
            {
                labelHoverSiteSendDebugLogs.Text = "Sending...";
                labelHoverSiteSendDebugLogs.Enabled = false;
                pictureHoverSiteDebugLogsEnableDisable.Enabled = false;
                Thread.Sleep(2000);
                QuatefenSite currentQuatefenSite = quatefenSites.Where(gd => gd.strSiteName.ToLower().Equals(this.selectedNode.Text.ToLower())).First();
                if (currentQuatefenSite != null)
                {
                    // The second argument is a reason text passed with the request. The boolean
                    // result only chooses the success or error message.
                    if (existingSitesManager.fnCollectAndSendDebugLogs(currentQuatefenSite, "User clicked on \"Send Debug Logs\"."))
                    {
                        MessageBox.Show($"Successfully sent Debug Logs for site '{currentQuatefenSite.strSiteName}'.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show($"Unable to send Debug Logs for site '{currentQuatefenSite.strSiteName}'. Please try again.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show($"Unable to send Debug Logs for site '{currentQuatefenSite.strSiteName}'. Please try again.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                labelHoverSiteSendDebugLogs.Enabled = true;
                pictureHoverSiteDebugLogsEnableDisable.Enabled = true;
                labelHoverSiteSendDebugLogs.Text = "Send Logs";
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Toggles the tool's own logs through GLogManager rather than a site's. No site lookup is
        /// needed. The label follows the same Enable/Disable text cycle as the debug-log toggle,
        /// with a success message added for each direction.
        /// </summary>
        private void fnEnableDisableToolLogs_Click(object sender, EventArgs e)
        {
            try
            {
                string strActual = labelHoverEnableDisableToolLogs.Text;
                if (strActual.Contains("Enable"))
                {
                    labelHoverEnableDisableToolLogs.Text = "Enabling...";
                }
                else if (strActual.Contains("Disable"))
                {
                    labelHoverEnableDisableToolLogs.Text = "Disabling...";
                }

                labelHoverEnableDisableToolLogs.Enabled = false;
                pictureHoverEnableDisableToolLogs.Enabled = false;
                Thread.Sleep(2000);
                // GetLogManager is called for each use, not stored in a field.
                if (GLogManager.GetLogManager().fnEnableDisableToolLogs())
                {
                    // The transitional text set above ("Enabling..." or "Disabling...") tells
                    // which direction just succeeded, so it picks both the message and the next
                    // label.
                    if (labelHoverEnableDisableToolLogs.Text.ToLower().StartsWith("en"))
                    {
                        MessageBox.Show($"Successfully enabled Tool logs.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        labelHoverEnableDisableToolLogs.Text = "Click to Disable";
                    }
                    else if (labelHoverEnableDisableToolLogs.Text.ToLower().StartsWith("dis"))
                    {
                        MessageBox.Show($"Successfully disabled Tool logs.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        labelHoverEnableDisableToolLogs.Text = "Click to Enable";
                    }
                }
                else
                {
                    // On failure the label goes back to its text before the click, so the next
                    // click tries the same direction.
                    labelHoverEnableDisableToolLogs.Text = strActual;
                    MessageBox.Show($"Unable to Enable/Disable Tool Logs", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                labelHoverEnableDisableToolLogs.Enabled = true;
                pictureHoverEnableDisableToolLogs.Enabled = true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Sends the tool logs with the reason "User clicked." and a false flag. The message names
        /// the product from applicationConfiguration.strProductName, and the label is reset to
        /// "Send Logs" afterwards.
        /// </summary>
        private void fnSendToolLogs_Click(object sender, EventArgs e)
        {
            try
            {
                labelHoverSendToolLogs.Text = "Sending...";
                labelHoverSendToolLogs.Enabled = false;
                pictureHoverSendToolLogs.Enabled = false;
                Thread.Sleep(2000);
                if (GLogManager.GetLogManager().fnSendApplianceManagementToolLogs("User clicked.", false))
                {
                    MessageBox.Show($"Successfully sent logs generated by '{applicationConfiguration.strProductName}'.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show($"Unable to send logs generated by '{applicationConfiguration.strProductName}'", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                labelHoverSendToolLogs.Enabled = true;
                pictureHoverSendToolLogs.Enabled = true;
                labelHoverSendToolLogs.Text = "Send Logs";
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// The status timer is stopped while the modal MongoDB installation form is open and
        /// restarted after it closes. The service name is then read again, so strMongoServiceName
        /// reflects the state after the dialog.
        /// </summary>
        private void linkLabelInstallMongoDB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                timerStatusOfServices.Enabled = false;
                Form formMongoInstallation = new FormMongoInstallation(true);
                FormNavigator.fnNavigateToFormModal(this, formMongoInstallation);
                FormNavigator.fnRemoveDarkOverlay(this);
                timerStatusOfServices.Enabled = true;
                strMongoServiceName = mongoManager.fnGetNameOfMongoService();
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Opens the update dialog for the selected site with the status timer paused.
        /// </summary>
        private void updateSite_Click(object sender, EventArgs e)
        {
            try
            {
                // The lowercased stored name is compared with the lowercased node text, so the
                // match ignores case. When nothing matches, FirstOrDefault gives
                // null and no dialog opens.
                QuatefenSite quatefenSite = quatefenSites.Where(s => s.strSiteName.ToLower().Equals(this.selectedNode.Text.ToLower())).FirstOrDefault();

                if (quatefenSite != null)
                {
                    Form formSiteUpdates = new FormSiteUpdates(quatefenSite);
                    // The timer is disabled only once a site is found. The finally block enables
                    // it again on every path, including no match and an exception.
                    timerStatusOfServices.Enabled = false;
                    FormNavigator.fnNavigateToFormModal(this, formSiteUpdates);
                    FormNavigator.fnRemoveDarkOverlay(this);

                    // Runs after the modal dialog closes, so the site panel shows values as they
                    // are after the update.
                    fnDisplaySiteValues();
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
            finally
            {
                timerStatusOfServices.Enabled = true;
            }
        }

        /// <summary>
        /// Animates the update label while its text starts with "Updating". Each tick adds one dot,
        /// and the text after five dots goes back to bare "Updating". For example, "Updating...."
        /// becomes "Updating.....", which then becomes "Updating". Any other label text is left
        /// alone.
        /// </summary>
        private void timerProgress_Tick(object sender, EventArgs e)
        {
            try
            {
                if (labelHoverUpdateSite.Text.StartsWith("Updating"))
                {
                    if (labelHoverUpdateSite.Text.Contains("....."))
                    {
                        labelHoverUpdateSite.Text = "Updating";
                    }
                    else
                    {
                        labelHoverUpdateSite.Text += ".";
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        private void viewToolLogs_Click(object sender, EventArgs e)
        {
            try
            {
                // The nullable result has three outcomes. Null means no log files were found for
                // the current day. False means opening failed. True opens the logs and shows no
                // message.
                bool? isOpen = GLogManager.GetLogManager().fnOpenToolLogs();
                if (!isOpen.HasValue)
                {
                    MessageBox.Show($"No Tool log files found for the current day.{Environment.NewLine}{Environment.NewLine}You can open previous Tool Log files by navigating to 'C:\\ProgramData\\QuatefenApplianceManagementTool\\logs' using File Explorer.{Environment.NewLine}{Environment.NewLine}If there are no log files, maybe you have disabled Tool logs. You can enable them by clicking on the Server Name at the top-left of your screen and then clicking on 'Click to Enable' found in the 'Tool Logs' section of the 'Actions' panel at the right of your screen.", "No files found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // DialogResult.None is the value that doesn't close a form shown with
                    // ShowDialog, so the click leaves the form open.
                    this.DialogResult = DialogResult.None;
                }
                else if (!isOpen.Value)
                {
                    MessageBox.Show($"The application encountered an error while trying to open Tool logs. Please try again later.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.DialogResult = DialogResult.None;
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Opens the selected site's debug logs, with the same three-way result as the tool-log
        /// viewer. The site match ignores case and uses FirstOrDefault, so no match does nothing.
        /// </summary>
        private void viewDebugLogs_Click(object sender, EventArgs e)
        {
            try
            {
                QuatefenSite currentQuatefenSite = quatefenSites.Where(s => s.strSiteName.ToLower().Equals(this.selectedNode.Text.ToLower())).FirstOrDefault();
                if (currentQuatefenSite != null)
                {
                    bool? isOpen = this.existingSitesManager.fnOpenDebugLogs(currentQuatefenSite);
                    if (!isOpen.HasValue)
                    {
                        MessageBox.Show($"No Debug log files found for site - '{currentQuatefenSite.strSiteName}'.", "No files found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.DialogResult = DialogResult.None;
                    }
                    else if (!isOpen.Value)
                    {
                        MessageBox.Show($"The application encountered an error while trying to open Debug logs. Please try again later.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.DialogResult = DialogResult.None;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
            }
        }

        /// <summary>
        /// Starts IIS. bCanExit is false during the call, and all six IIS buttons are disabled. On
        /// success only Stop and Restart are re-enabled, since IIS is running. On failure only
        /// Start is.
        /// </summary>
        private void fnStartIIS()
        {
            try
            {
                // bCanExit is set back to true both at the normal end and in the catch, so it is
                // true again whether the call returns or throws.
                bCanExit = false;

                labelHoverIISStart.Text = "Starting...";
                labelHoverIISStart.Enabled = false;
                pictureHoverIISStart.Enabled = false;
                labelHoverIISStop.Enabled = false;
                pictureHoverIISStop.Enabled = false;
                labelHoverIISRestart.Enabled = false;
                pictureHoverIISRestart.Enabled = false;

                // The call runs on the UI thread, so the handler waits here until iisManager
                // returns.
                bool isStarted = iisManager.fnStartIIS();

                labelHoverIISStart.Text = "Start";

                if (isStarted)
                {
                    labelHoverIISRestart.Enabled = true;
                    pictureHoverIISRestart.Enabled = true;
                    labelHoverIISStop.Enabled = true;
                    pictureHoverIISStop.Enabled = true;

                    MessageBox.Show($"Successfully started 'IIS Server'.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    labelHoverIISStart.Enabled = true;
                    pictureHoverIISStart.Enabled = true;
                    labelHoverIISRestart.Enabled = false;
                    pictureHoverIISRestart.Enabled = false;
                    labelHoverIISStop.Enabled = false;
                    pictureHoverIISStop.Enabled = false;

                    MessageBox.Show($"Failed to start 'IIS Server'. Please try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                bCanExit = true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
                bCanExit = true;
            }
        }

        /// <summary>
        /// Stops IIS with the same guard and disable pattern as the start handler. On success only
        /// Start is enabled. On failure Stop and Restart are re-enabled and Start stays disabled,
        /// as for a server that is still running.
        /// </summary>
        private void fnStopIIS()
        {
            try
            {
                bCanExit = false;

                labelHoverIISStop.Text = "Stopping...";
                labelHoverIISStart.Enabled = false;
                pictureHoverIISStart.Enabled = false;
                labelHoverIISStop.Enabled = false;
                pictureHoverIISStop.Enabled = false;
                labelHoverIISRestart.Enabled = false;
                pictureHoverIISRestart.Enabled = false;

                bool isStopped = iisManager.fnStopIIS();

                labelHoverIISStop.Text = "Stop";
                if (isStopped)
                {
                    labelHoverIISRestart.Enabled = false;
                    pictureHoverIISRestart.Enabled = false;
                    labelHoverIISStart.Enabled = true;
                    pictureHoverIISStart.Enabled = true;

                    MessageBox.Show($"Successfully stopped 'IIS Server'.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    labelHoverIISStop.Enabled = true;
                    pictureHoverIISStop.Enabled = true;
                    labelHoverIISRestart.Enabled = true;
                    pictureHoverIISRestart.Enabled = true;
                    labelHoverIISStart.Enabled = false;
                    pictureHoverIISStart.Enabled = false;

                    MessageBox.Show($"Failed to stop 'IIS Server'. Please try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                bCanExit = true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
                bCanExit = true;
            }
        }

        /// <summary>
        /// Restarts IIS. Stop and Restart are enabled again whatever the result, and Start stays
        /// disabled. Only the message shows whether the restart succeeded.
        /// </summary>
        private void fnRestartIIS()
        {
            try
            {
                bCanExit = false;

                labelHoverIISRestart.Text = "Restarting...";
                labelHoverIISStart.Enabled = false;
                pictureHoverIISStart.Enabled = false;
                labelHoverIISStop.Enabled = false;
                pictureHoverIISStop.Enabled = false;
                labelHoverIISRestart.Enabled = false;
                pictureHoverIISRestart.Enabled = false;

                bool isRestarted = iisManager.fnRestartIIS();

                labelHoverIISRestart.Text = "Restart";
                labelHoverIISStop.Enabled = true;
                pictureHoverIISStop.Enabled = true;
                labelHoverIISRestart.Enabled = true;
                pictureHoverIISRestart.Enabled = true;

                if (!isRestarted)
                {
                    MessageBox.Show($"Failed to restart 'IIS Server'. Please try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show($"Successfully restarted 'IIS Server'.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                bCanExit = true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException($"{MethodBase.GetCurrentMethod().DeclaringType.ToString()}.{MethodBase.GetCurrentMethod().Name}", ex);
                bCanExit = true;
            }
        }
    }
}
