/*
 * Starts, stops and restarts three background services and the site picked in the tree, and
 * rebuilds that tree from the site manager's list. Every operation follows the same sequence: it
 * clears bCanExit, disables all six controls of its group and shows a progress caption. It then
 * makes one blocking manager call, restores the caption and enables the controls that fit the
 * outcome. Finally it shows a message box and sets bCanExit back to true, on both the normal and
 * the exception path. The site operations find their site by matching selectedNode.Text against
 * quatefenSites, which fnAddSitesToTreeView replaces on every refresh.
 */
using Microsoft.Web.Administration;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RenneNo.Core.Appliance;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;
using RenneNo.Core.Sites;
using static RenneNo.Core.Common.GEnums;

namespace RenneNo.Winforms.Views
{
    public partial class FormSitesHomepage : Form
    {
        /// <summary>
        /// Starts the MongoDB service named by strMongoServiceName through mongoManager and updates
        /// the Mongo start, stop and restart label and picture pairs to match the outcome.
        /// </summary>
        private void fnStartMongo()
        {
            try
            {
                // Make sure that the window will not close while a process is going on
                bCanExit = false;
                // Make labels un-clickable
                labelHoverMongoStart.Text = "Starting...";
                // All three actions are disabled, not just Start, so no second Mongo operation can
                // be triggered while this call is still running.
                labelHoverMongoStart.Enabled = false;
                pictureHoverMongoStart.Enabled = false;
                labelHoverMongoStop.Enabled = false;
                pictureHoverMongoStop.Enabled = false;
                labelHoverMongoRestart.Enabled = false;
                pictureHoverMongoRestart.Enabled = false;
                // start Mongo
                bool bMongoStartStatus = mongoManager.fnStartMongoService(this.strMongoServiceName);
                // The caption goes back to "Start" before the result is checked, so it is restored
                // on success and on failure alike.
                labelHoverMongoStart.Text = "Start";
                // After a successful start, Stop and Restart become available and Start stays
                // disabled from the step above, because starting a running service is not offered.
                if (bMongoStartStatus)
                {
                    // change the labels accordingly
                    labelHoverMongoRestart.Enabled = true;
                    pictureHoverMongoRestart.Enabled = true;
                    labelHoverMongoStop.Enabled = true;
                    pictureHoverMongoStop.Enabled = true;
                    MessageBox.Show("Successfully started 'MongoDB Server'.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // change the labels accordingly
                    labelHoverMongoStart.Enabled = true;
                    // After a failed start, the controls return to the stopped layout: only Start
                    // is enabled, so the user can try again.
                    pictureHoverMongoStart.Enabled = true;
                    labelHoverMongoRestart.Enabled = false;
                    pictureHoverMongoRestart.Enabled = false;
                    labelHoverMongoStop.Enabled = false;
                    pictureHoverMongoStop.Enabled = false;
                    MessageBox.Show("Failed to start 'MongoDB Server'. Please try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The window can be closed
                bCanExit = true;
            }
            catch (Exception ex)
            {
                // Logs under the declaring type's full name and the method name joined by a dot,
                // for example "RenneNo.Winforms.Views.FormSitesHomepage.fnStartMongo". The same
                // pattern is used by every catch in this class.
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
                // The window can be closed
                bCanExit = true;
            }
        }

        /// <summary>
        /// Stops the MongoDB service through mongoManager and leaves the Mongo controls in the
        /// stopped layout on success or the running layout on failure.
        /// </summary>
        private void fnStopMongo()
        {
            try
            {
                // Make sure that the window will not close while a process is going on
                bCanExit = false;
                // Make labels un-clickable
                labelHoverMongoStop.Text = "Stopping...";
                // As in the start path, every Mongo action is locked for the duration of the call,
                // including Start, which is re-enabled only if the stop succeeds.
                labelHoverMongoStart.Enabled = false;
                pictureHoverMongoStart.Enabled = false;
                labelHoverMongoStop.Enabled = false;
                pictureHoverMongoStop.Enabled = false;
                labelHoverMongoRestart.Enabled = false;
                pictureHoverMongoRestart.Enabled = false;
                // stop Mongo
                bool bMongoStopStatus = mongoManager.fnStopMongoService(this.strMongoServiceName);
                labelHoverMongoStop.Text = "Stop";
                // On success, Stop stays disabled from the lock above and Restart is explicitly
                // disabled, so only Start remains usable on a stopped service.
                if (bMongoStopStatus)
                {
                    // change the labels accordingly
                    labelHoverMongoRestart.Enabled = false;
                    pictureHoverMongoRestart.Enabled = false;
                    labelHoverMongoStart.Enabled = true;
                    pictureHoverMongoStart.Enabled = true;
                    MessageBox.Show("Successfully stopped 'MongoDB Server Service'.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // change the labels accordingly
                    labelHoverMongoStop.Enabled = true;
                    // A failed stop treats the service as still running: Stop and Restart are
                    // re-enabled and Start is kept disabled.
                    pictureHoverMongoStop.Enabled = true;
                    labelHoverMongoRestart.Enabled = true;
                    pictureHoverMongoRestart.Enabled = true;
                    labelHoverMongoStart.Enabled = false;
                    pictureHoverMongoStart.Enabled = false;
                    MessageBox.Show("Failed to stop 'MongoDB Server Service'. Please try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The window can be closed
                bCanExit = true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
                // The window can be closed
                bCanExit = true;
            }
        }

        /// <summary>
        /// Restarts the MongoDB service, passing the same strMongoServiceName used by the start and
        /// stop paths.
        /// </summary>
        private void fnRestartMongo()
        {
            try
            {
                // Make sure that the window will not close while a process is going on
                bCanExit = false;
                // Make labels un-clickable
                labelHoverMongoRestart.Text = "Restarting...";
                labelHoverMongoStart.Enabled = false;
                pictureHoverMongoStart.Enabled = false;
                labelHoverMongoStop.Enabled = false;
                pictureHoverMongoStop.Enabled = false;
                labelHoverMongoRestart.Enabled = false;
                pictureHoverMongoRestart.Enabled = false;
                // Restart Mongo
                bool bMongoRestartStatus = mongoManager.fnRestartMongoService(strMongoServiceName);
                labelHoverMongoRestart.Text = "Restart";
                // Unlike start and stop, the restart path enables Stop and Restart whatever the
                // result, and Start stays disabled from the lock step, so a failed restart still
                // shows the running layout.
                labelHoverMongoStop.Enabled = true;
                pictureHoverMongoStop.Enabled = true;
                labelHoverMongoRestart.Enabled = true;
                pictureHoverMongoRestart.Enabled = true;
                // Only the message differs between the two outcomes; the control state was already
                // settled on the lines above.
                if (!bMongoRestartStatus) MessageBox.Show("Failed to restart 'MongoDB Service'. Please try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else MessageBox.Show("Successfully restarted 'MongoDB Service'.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The window can be closed
                bCanExit = true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
                // The window can be closed
                bCanExit = true;
            }
        }

        /// <summary>
        /// Same sequence as fnStartMongo, but it drives the GHS controls and calls
        /// servicesManager.fnStartGHS, which takes no service name.
        /// </summary>
        private void fnStartGHS()
        {
            try
            {
                // Make sure that the window will not close while a process is going on
                bCanExit = false;
                // Make labels un-clickable
                labelHoverGHSStart.Text = "Starting...";
                // Locks the three GHS action pairs while the start call is running.
                labelHoverGHSStart.Enabled = false;
                pictureHoverGHSStart.Enabled = false;
                labelHoverGHSStop.Enabled = false;
                pictureHoverGHSStop.Enabled = false;
                labelHoverGHSRestart.Enabled = false;
                pictureHoverGHSRestart.Enabled = false;
                // start GHS
                bool bGHSStartStatus = servicesManager.fnStartGHS();
                labelHoverGHSStart.Text = "Start";
                // Success enables Stop and Restart. Failure, in the else branch, re-enables only
                // Start.
                if (bGHSStartStatus)
                {
                    // change the labels accordingly
                    labelHoverGHSRestart.Enabled = true;
                    pictureHoverGHSRestart.Enabled = true;
                    labelHoverGHSStop.Enabled = true;
                    pictureHoverGHSStop.Enabled = true;
                    MessageBox.Show("Successfully started 'Quatefen Hybrid Service'.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // change the labels accordingly
                    labelHoverGHSStart.Enabled = true;
                    pictureHoverGHSStart.Enabled = true;
                    labelHoverGHSRestart.Enabled = false;
                    pictureHoverGHSRestart.Enabled = false;
                    labelHoverGHSStop.Enabled = false;
                    pictureHoverGHSStop.Enabled = false;
                    MessageBox.Show("Failed to start 'Quatefen Hybrid Service'. Please try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The window can be closed
                bCanExit = true;
            }
            catch (Exception ex)
            {
                // The exception is only logged here: no message box is shown, and the controls
                // keep whatever state they had when the call threw.
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
                // The window can be closed
                bCanExit = true;
            }
        }

        /// <summary>
        /// Stops the GHS service through servicesManager and applies the stopped or running layout
        /// to the GHS controls according to the returned flag.
        /// </summary>
        private void fnStopGHS()
        {
            try
            {
                // Make sure that the window will not close while a process is going on
                bCanExit = false;
                // Make labels un-clickable
                labelHoverGHSStop.Text = "Stopping...";
                labelHoverGHSStart.Enabled = false;
                pictureHoverGHSStart.Enabled = false;
                labelHoverGHSStop.Enabled = false;
                pictureHoverGHSStop.Enabled = false;
                labelHoverGHSRestart.Enabled = false;
                pictureHoverGHSRestart.Enabled = false;
                // stop GHS
                bool bGHSStopStatus = servicesManager.fnStopGHS();
                labelHoverGHSStop.Text = "Stop";
                // true leaves only Start enabled. false re-enables Stop and Restart and keeps
                // Start off, as in fnStopMongo.
                if (bGHSStopStatus)
                {
                    // change the labels accordingly
                    labelHoverGHSRestart.Enabled = false;
                    pictureHoverGHSRestart.Enabled = false;
                    labelHoverGHSStart.Enabled = true;
                    pictureHoverGHSStart.Enabled = true;
                    MessageBox.Show("Successfully stopped 'Quatefen Hybrid Service'.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // change the labels accordingly
                    labelHoverGHSStop.Enabled = true;
                    pictureHoverGHSStop.Enabled = true;
                    labelHoverGHSRestart.Enabled = true;
                    pictureHoverGHSRestart.Enabled = true;
                    labelHoverGHSStart.Enabled = false;
                    pictureHoverGHSStart.Enabled = false;
                    MessageBox.Show("Failed to stop 'Quatefen Hybrid Service'. Please try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The window can be closed
                bCanExit = true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
                // The window can be closed
                bCanExit = true;
            }
        }

        /// <summary>
        /// Restarts the GHS service, and afterwards always shows the running layout, with Stop and
        /// Restart enabled and Start disabled.
        /// </summary>
        private void fnRestartGHS()
        {
            try
            {
                // Make sure that the window will not close while a process is going on
                bCanExit = false;
                // Make labels un-clickable
                labelHoverGHSRestart.Text = "Restarting...";
                labelHoverGHSStart.Enabled = false;
                pictureHoverGHSStart.Enabled = false;
                labelHoverGHSStop.Enabled = false;
                pictureHoverGHSStop.Enabled = false;
                labelHoverGHSRestart.Enabled = false;
                pictureHoverGHSRestart.Enabled = false;
                // restart GHS
                bool bGHSRestartStatus = servicesManager.fnRestartGHS();
                labelHoverGHSRestart.Text = "Restart";
                // These enables run before the result is checked, so the layout does not depend on
                // bGHSRestartStatus; only the message box does.
                labelHoverGHSStop.Enabled = true;
                pictureHoverGHSStop.Enabled = true;
                labelHoverGHSRestart.Enabled = true;
                pictureHoverGHSRestart.Enabled = true;
                if (!bGHSRestartStatus) MessageBox.Show("Failed to restart 'Quatefen Hybrid Service'. Please try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else MessageBox.Show("Successfully restarted 'Quatefen Hybrid Service'.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The window can be closed
                bCanExit = true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
                // The window can be closed
                bCanExit = true;
            }
        }

        /// <summary>
        /// Starts the GDSS service through servicesManager.fnStartGDSS and updates the GDSS control
        /// pairs, following the same layout rules as the Mongo and GHS start methods.
        /// </summary>
        private void fnStartGDSS()
        {
            try
            {
                // Make sure that the window will not close while a process is going on
                bCanExit = false;
                // Make labels un-clickable
                labelHoverGDSSStart.Text = "Starting...";
                // Disables all three GDSS action pairs, each a label plus its picture, before the
                // blocking call.
                labelHoverGDSSStart.Enabled = false;
                pictureHoverGDSSStart.Enabled = false;
                labelHoverGDSSStop.Enabled = false;
                pictureHoverGDSSStop.Enabled = false;
                labelHoverGDSSRestart.Enabled = false;
                pictureHoverGDSSRestart.Enabled = false;
                // start GDSS
                bool bGDSSStartStatus = servicesManager.fnStartGDSS();
                labelHoverGDSSStart.Text = "Start";
                // On success Stop and Restart are enabled. On failure only Start comes back.
                if (bGDSSStartStatus)
                {
                    // change the labels accordingly
                    labelHoverGDSSRestart.Enabled = true;
                    pictureHoverGDSSRestart.Enabled = true;
                    labelHoverGDSSStop.Enabled = true;
                    pictureHoverGDSSStop.Enabled = true;
                    MessageBox.Show("Successfully started 'Quatefen Digital Sign Service Hybrid'.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // change the labels accordingly
                    labelHoverGDSSStart.Enabled = true;
                    pictureHoverGDSSStart.Enabled = true;
                    labelHoverGDSSRestart.Enabled = false;
                    pictureHoverGDSSRestart.Enabled = false;
                    labelHoverGDSSStop.Enabled = false;
                    pictureHoverGDSSStop.Enabled = false;
                    MessageBox.Show("Failed to start 'Quatefen Digital Sign Service Hybrid'. Please try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The window can be closed
                bCanExit = true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
                // The window can be closed
                bCanExit = true;
            }
        }

        /// <summary>
        /// Stops the GDSS service and switches the GDSS controls to the stopped layout when the
        /// manager reports success.
        /// </summary>
        private void fnStopGDSS()
        {
            try
            {
                // Make sure that the window will not close while a process is going on
                bCanExit = false;
                // Make labels un-clickable
                labelHoverGDSSStop.Text = "Stopping...";
                labelHoverGDSSStart.Enabled = false;
                pictureHoverGDSSStart.Enabled = false;
                labelHoverGDSSStop.Enabled = false;
                pictureHoverGDSSStop.Enabled = false;
                labelHoverGDSSRestart.Enabled = false;
                pictureHoverGDSSRestart.Enabled = false;
                // stop GDSS
                bool bGDSSStopStatus = servicesManager.fnStopGDSS();
                labelHoverGDSSStop.Text = "Stop";
                // On success, Restart is turned off explicitly and Start is turned on; Stop stays
                // disabled from the lock step.
                if (bGDSSStopStatus)
                {
                    // change the labels accordingly
                    labelHoverGDSSRestart.Enabled = false;
                    pictureHoverGDSSRestart.Enabled = false;
                    labelHoverGDSSStart.Enabled = true;
                    pictureHoverGDSSStart.Enabled = true;
                    MessageBox.Show("Successfully stopped 'Quatefen Digital Sign Service Hybrid'.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // change the labels accordingly
                    labelHoverGDSSStop.Enabled = true;
                    // On failure the service is assumed to still be running, so Stop and Restart
                    // return and Start is kept disabled.
                    pictureHoverGDSSStop.Enabled = true;
                    labelHoverGDSSRestart.Enabled = true;
                    pictureHoverGDSSRestart.Enabled = true;
                    labelHoverGDSSStart.Enabled = false;
                    pictureHoverGDSSStart.Enabled = false;
                    MessageBox.Show("Failed to stop 'Quatefen Digital Sign Service Hybrid'. Please try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The window can be closed
                bCanExit = true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
                // The window can be closed
                bCanExit = true;
            }
        }

        /// <summary>
        /// Restarts the GDSS service. Stop and Restart are re-enabled regardless of the returned
        /// flag, and Start stays disabled.
        /// </summary>
        private void fnRestartGDSS()
        {
            try
            {
                // Make sure that the window will not close while a process is going on
                bCanExit = false;
                // Make labels un-clickable
                labelHoverGDSSRestart.Text = "Restarting...";
                labelHoverGDSSStart.Enabled = false;
                pictureHoverGDSSStart.Enabled = false;
                labelHoverGDSSStop.Enabled = false;
                pictureHoverGDSSStop.Enabled = false;
                labelHoverGDSSRestart.Enabled = false;
                pictureHoverGDSSRestart.Enabled = false;
                // restart GDSS
                bool bGDSSRestartStatus = servicesManager.fnRestartGDSS();
                labelHoverGDSSRestart.Text = "Restart";
                // This layout is applied before the outcome is known; the flag only chooses
                // between the error and the success message.
                labelHoverGDSSStop.Enabled = true;
                pictureHoverGDSSStop.Enabled = true;
                labelHoverGDSSRestart.Enabled = true;
                pictureHoverGDSSRestart.Enabled = true;
                if (!bGDSSRestartStatus) MessageBox.Show("Failed to restart 'Quatefen Digital Sign Service Hybrid'. Please try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else MessageBox.Show("Successfully restarted 'Quatefen Digital Sign Service Hybrid'.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The window can be closed
                bCanExit = true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
                // The window can be closed
                bCanExit = true;
            }
        }

        /// <summary>
        /// Starts the site chosen in the tree. Resolving it relies on selectedNode and
        /// quatefenSites, which the tree refresh keeps current.
        /// </summary>
        private void fnStartSelectedSite()
        {
            // Every path below, including the no-match branch and the catch, ends with bCanExit
            // set back to true.
            try
            {
                // Make sure that the window will not close while a process is going on
                bCanExit = false;
                // Make labels un-clickable
                labelHoverStartSite.Text = "Starting...";
                // The site controls are locked before the lookup, so they stay locked even if no
                // matching site is found.
                labelHoverStartSite.Enabled = false;
                pictureHoverStartSite.Enabled = false;
                labelHoverStopSite.Enabled = false;
                pictureHoverStopSite.Enabled = false;
                labelHoverRestartSite.Enabled = false;
                pictureHoverRestartSite.Enabled = false;
                // Get the selected site info
                QuatefenSite selectedSite = this.quatefenSites.Where(s => s.strSiteName.Equals(selectedNode.Text)).FirstOrDefault();
                // Do the operation
                if (selectedSite != null)
                {
                    // selectedSite is the first entry whose strSiteName equals the node text
                    // exactly, so with duplicate names the earliest one in quatefenSites is used.
                    bool bSiteStartStatus = this.existingSitesManager.fnStartGivenSite(selectedSite);
                    labelHoverStartSite.Text = "Start";
                    // Same layout rules as the service start methods. Success enables Stop and
                    // Restart, and failure re-enables only Start.
                    if (bSiteStartStatus)
                    {
                        // change the labels accordingly
                        labelHoverRestartSite.Enabled = true;
                        pictureHoverRestartSite.Enabled = true;
                        labelHoverStopSite.Enabled = true;
                        pictureHoverStopSite.Enabled = true;
                        MessageBox.Show(string.Format("Successfully started Site '{0}'.", selectedSite.strSiteName), "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // change the labels accordingly
                        labelHoverStartSite.Enabled = true;
                        pictureHoverStartSite.Enabled = true;
                        labelHoverRestartSite.Enabled = false;
                        pictureHoverRestartSite.Enabled = false;
                        labelHoverStopSite.Enabled = false;
                        pictureHoverStopSite.Enabled = false;
                        MessageBox.Show(string.Format("Failed to start Site '{0}'. Please try again.", selectedSite.strSiteName), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // Reached when no site in quatefenSites has the node's text as its name. No
                    // manager call is made, and the caption keeps its progress text "Starting...".
                    MessageBox.Show("Some error occurred while starting the selected site. Please restart the application.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The window can be closed
                bCanExit = true;
            }
            catch (Exception ex)
            {
                // A site whose strSiteName is null makes the Equals call in the lookup throw, and
                // that exception lands here and is only logged.
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
                // The window can be closed
                bCanExit = true;
            }
        }

        /// <summary>
        /// Stops the site matched to the selected tree node through existingSitesManager. The
        /// lookup rule is the same as in fnStartSelectedSite.
        /// </summary>
        private void fnStopSelectedSite()
        {
            try
            {
                // Make sure that the window will not close while a process is going on
                bCanExit = false;
                // Make labels un-clickable
                labelHoverStopSite.Text = "Stopping...";
                labelHoverStartSite.Enabled = false;
                pictureHoverStartSite.Enabled = false;
                labelHoverStopSite.Enabled = false;
                pictureHoverStopSite.Enabled = false;
                labelHoverRestartSite.Enabled = false;
                pictureHoverRestartSite.Enabled = false;
                // Get the selected site info
                QuatefenSite selectedSite = this.quatefenSites.Where(s => s.strSiteName.Equals(selectedNode.Text)).FirstOrDefault();
                // Do the operation
                if (selectedSite != null)
                {
                    // The "Stop" caption is restored only inside this branch; the no-match branch
                    // leaves "Stopping..." showing.
                    bool bSiteStopStatus = this.existingSitesManager.fnStopGivenSite(selectedSite);
                    labelHoverStopSite.Text = "Stop";
                    // On success only Start is enabled. On failure Stop and Restart are enabled
                    // and Start is disabled.
                    if (bSiteStopStatus)
                    {
                        // change the labels accordingly
                        labelHoverRestartSite.Enabled = false;
                        pictureHoverRestartSite.Enabled = false;
                        labelHoverStartSite.Enabled = true;
                        pictureHoverStartSite.Enabled = true;
                        MessageBox.Show(string.Format("Successfully stopped Site '{0}'.", selectedSite.strSiteName), "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // change the labels accordingly
                        labelHoverStopSite.Enabled = true;
                        pictureHoverStopSite.Enabled = true;
                        labelHoverRestartSite.Enabled = true;
                        pictureHoverRestartSite.Enabled = true;
                        labelHoverStartSite.Enabled = false;
                        pictureHoverStartSite.Enabled = false;
                        MessageBox.Show(string.Format("Failed to stop Site '{0}'. Please try again.", selectedSite.strSiteName), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // Shown when the node's text matches no site name in the current quatefenSites
                    // list.
                    MessageBox.Show("Some error occurred while stopping the selected site. Please restart the application.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The window can be closed
                bCanExit = true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
                // Unlike the other catches, this one also tells the user the stop failed. It names
                // the site by this.selectedNode.Text, because selectedSite is declared inside the
                // try and is not in scope here.
                MessageBox.Show(string.Format("Failed to stop Site '{0}'. Please try again.", this.selectedNode.Text), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The window can be closed
                bCanExit = true;
            }
        }

        /// <summary>
        /// Restarts the site matched to the selected tree node. After a call is made, it shows the
        /// running layout whatever the manager returns.
        /// </summary>
        private void fnRestartSelectedSite()
        {
            try
            {
                // Make sure that the window will not close while a process is going on
                bCanExit = false;
                // Make labels un-clickable
                labelHoverRestartSite.Text = "Restarting...";
                labelHoverStartSite.Enabled = false;
                pictureHoverStartSite.Enabled = false;
                labelHoverStopSite.Enabled = false;
                pictureHoverStopSite.Enabled = false;
                labelHoverRestartSite.Enabled = false;
                pictureHoverRestartSite.Enabled = false;
                // Get the selected site info
                QuatefenSite selectedSite = this.quatefenSites.Where(s => s.strSiteName.Equals(selectedNode.Text)).FirstOrDefault();
                // Do the operation
                if (selectedSite != null)
                {
                    // The manager call is made only when the lookup found a site; the caption is
                    // then reset to "Restart".
                    bool bSiteRestartStatus = this.existingSitesManager.fnRestartGivenSite(selectedSite);
                    labelHoverRestartSite.Text = "Restart";
                    // Stop and Restart are enabled on both outcomes and Start stays disabled,
                    // matching the service restart methods.
                    labelHoverStopSite.Enabled = true;
                    pictureHoverStopSite.Enabled = true;
                    labelHoverRestartSite.Enabled = true;
                    pictureHoverRestartSite.Enabled = true;
                    if (bSiteRestartStatus)
                    {
                        MessageBox.Show(string.Format("Successfully restarted Site '{0}'.", selectedSite.strSiteName), "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(string.Format("Failed to restart Site '{0}'. Please try again.", selectedSite.strSiteName), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // When nothing matches, the site controls stay disabled and the caption stays
                    // "Restarting...".
                    MessageBox.Show("Some error occurred while restarting the selected site. Please restart the application.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The window can be closed
                bCanExit = true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
                // The window can be closed
                bCanExit = true;
            }
        }

        /// <summary>
        /// Refreshes the site list from existingSitesManager and makes the children of the first
        /// root node match it, then restores the selection. Site operations read quatefenSites, so
        /// they use whatever list this method stored last.
        /// </summary>
        private void fnAddSitesToTreeView()
        {
            try
            {
                // The selection is captured before the tree changes, so it can be restored
                // afterwards or replaced by the root node.
                TreeNode oldSelectedNode = this.treeViewMain.SelectedNode;
                // The field is replaced even when the tree has no root; the site operations then
                // match against this new list.
                this.quatefenSites = this.existingSitesManager.fnGetAllQuatefenSites();
                // lstNodeTexts stays null if there is no root node; the whole block below is
                // skipped in that case.
                List<string> lstNodeTexts = null;
                // Without a root node there is nowhere to add site nodes, so only the list refresh
                // above takes effect.
                if (this.treeViewMain.Nodes.Count > 0)
                {
                    // A snapshot of the child names, used both to skip names already shown and,
                    // later, to decide whether the old selection still exists.
                    lstNodeTexts = this.treeViewMain.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToList();
                    // The branch is picked by which side is empty. With sites and nodes on both
                    // sides, missing names are added and nodes whose site is no longer returned
                    // are removed from the tree.
                    if (quatefenSites.Count > 0 && treeViewMain.Nodes[0].Nodes.Count > 0)
                    {
                        // UPDATE the list
                        // add sites
                        foreach (QuatefenSite siteToCheck in this.quatefenSites)
                        {
                            // Empty or null site names are never added. Adding each new name to
                            // lstNodeTexts below means a name repeated in quatefenSites yields
                            // only one node.
                            if (!lstNodeTexts.Contains(siteToCheck.strSiteName) && !string.IsNullOrEmpty(siteToCheck.strSiteName))
                            {
                                // Add(string) creates the node and returns it, so its images can
                                // be set right away.
                                TreeNode siteNode = treeViewMain.Nodes[0].Nodes.Add(siteToCheck.strSiteName);
                                // Every site node gets SelectedImageIndex 2. The selection check
                                // near the end relies on this: a saved node with
                                // SelectedImageIndex 0 cannot be one of these site nodes.
                                siteNode.SelectedImageIndex = 2;
                                siteNode.ImageIndex = (int)eTreeNodeImageIndex.Organization;
                                // Example: with nodes A and B and sites B and C, C is added here,
                                // giving lstNodeTexts A, B, C. The removal pass then drops A,
                                // leaving B and C.
                                lstNodeTexts.Add(siteNode.Text);
                            }
                        }
                        // remove sites
                        foreach (TreeNode nodeToCheck in treeViewMain.Nodes[0].Nodes.Cast<TreeNode>().ToList())
                        {
                            // The loop above walks a ToList copy of the children because removing
                            // from the live collection while enumerating it would invalidate the
                            // enumerator. Nodes are matched to sites by exact name.
                            if (!this.quatefenSites.Any(s => s.strSiteName == nodeToCheck.Text))
                            {
                                // The removed name is also taken out of lstNodeTexts, so a
                                // previously selected node that was removed is not restored below.
                                treeViewMain.Nodes[0].Nodes.Remove(nodeToCheck);
                                lstNodeTexts.Remove(nodeToCheck.Text);
                            }
                        }
                    }
                    else if (quatefenSites.Count == 0 && treeViewMain.Nodes[0].Nodes.Count > 0)
                    {
                        // Remove existing list since no sites 
                        treeViewMain.Nodes[0].Nodes.Clear();
                    }
                    else if (quatefenSites.Count > 0 && treeViewMain.Nodes[0].Nodes.Count == 0)
                    {
                        // GENERATE the list for the first time
                        foreach (QuatefenSite siteToCheck in this.quatefenSites)
                        {
                            // This first-fill branch runs only when the root has no children yet.
                            // It applies the same empty-name filter as the update branch, but it
                            // does not add the new names to lstNodeTexts.
                            if (!string.IsNullOrEmpty(siteToCheck.strSiteName))
                            {
                                TreeNode siteNode = treeViewMain.Nodes[0].Nodes.Add(siteToCheck.strSiteName);
                                siteNode.SelectedImageIndex = 2;
                                siteNode.ImageIndex = (int)eTreeNodeImageIndex.Organization;
                            }
                        }
                    }
                    // The root is expanded after every refresh, including when no branch ran
                    // because both the site list and the tree were empty.
                    this.treeViewMain.Nodes[0].Expand();
                    // With no earlier selection, the root node becomes the selection.
                    if (oldSelectedNode != null)
                    {
                        // A saved node with SelectedImageIndex 0 is never a site node created by
                        // this method, which always uses 2, so the selection goes back to the
                        // root.
                        if (oldSelectedNode.SelectedImageIndex == 0)
                        {
                            this.treeViewMain.SelectedNode = this.treeViewMain.Nodes[0];
                        }
                        else if (lstNodeTexts.Contains(oldSelectedNode.Text))
                        {
                            // The same TreeNode object is reselected; this is reached when its
                            // text is still in lstNodeTexts after the add and remove passes.
                            this.treeViewMain.SelectedNode = oldSelectedNode;
                        }
                        else
                        {
                            // The old site name is no longer listed, so the root is selected
                            // instead.
                            this.treeViewMain.SelectedNode = this.treeViewMain.Nodes[0];
                        }
                    }
                    else
                    {
                        // Also covers a first load, when nothing was selected before the refresh.
                        this.treeViewMain.SelectedNode = this.treeViewMain.Nodes[0];
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged. quatefenSites may already hold the new list while the
                // tree is only partly updated.
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }
    }
}
