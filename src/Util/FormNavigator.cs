/*
 * Moves the user between setup screens. fnStartup picks the welcome text and runs the homepage as
 * the main form. The navigate methods turn an integer ID into a form and show it in one of three
 * ways: beside the hidden source, as a dialog after which the source closes, or modally over a
 * darkened snapshot of the source. The two fnGetFormByID overloads are where IDs become forms: one
 * for screens taking an optional message, one for the new-site steps taking a
 * NewSiteConfiguration. Errors are logged and swallowed, except that a startup failure exits the
 * application.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RenneNo.Core.Common;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;
using RenneNo.Winforms.Views;

namespace RenneNo.Winforms.Util
{
    public class FormNavigator
    {
        /// <summary>
        /// IDs of the setup screens, as fnGetFormByID builds them.
        /// </summary>
        public enum eAppForm
        {
            /// <summary>
            /// Values are integer form IDs; fnNavigateToForm and fnNavigateToFormModal take an int,
            /// so these need a cast to int when passed.
            /// </summary>
            FormBackgroundServerChecks = 1,
            FormApplianceCheckResult = 3,
            FormCheckServerConfiguration = 7
        }

        /// <summary>
        /// Static and not readonly, so any code can reassign these IDs at run time. As set, 3, 5
        /// and 6 build FormIISInstallation, FormMongoInstallation and FormServicesInstallation in
        /// fnGetFormByID.
        /// </summary>
        public static int objEditIISForm = 3;
        public static int objEditMongoForm = 5;
        public static int objEditServicesForm = 6;

        /// <summary>
        /// fnResumeApplicationFromSystemTray shows this form when it is set; while it is null,
        /// resuming does nothing.
        /// </summary>
        private static Form formBeforeMinimising = null;

        /// <summary>
        /// Both branches copy the DLLs before anything is shown and differ only in the welcome
        /// text. Application.Run blocks on the message loop until the homepage closes or
        /// Application.Exit is called, so fnStartup returns only at the end of the session. A false
        /// result from the copy throws, which the catch logs before exiting.
        /// </summary>
        public static void fnStartup()
        {
            try
            {
                //check if application is run for the first time, then show userguide
                if (LorraRixSetup.fnIsApplicationRunningForFirstTime())
                {
                    //check and update DLLs
                    if (LorraRixSetup.fnCopySystemDlls())
                    {
                        //start with HomepageForm
                        Application.Run(new FormApplicationHomepage(
                            $"Welcome to '{ApplicationConfiguration.GetInstance().strProductName}'. This tool allows you to prepare and manage a Hybrid appliance for use with Quatefen products. The tool will first check if your appliance has the necessary components installed.{Environment.NewLine}{Environment.NewLine}For this tool to work as intended, please ensure that if you have anti-virus installed on this system, it is disabled.{Environment.NewLine}{Environment.NewLine}Click on \"Start\" to proceed."));
                    }
                    else
                    {
                        throw new Exception("Unable to copy DLLs to System32 folder.");
                    }
                }
                else //if not first time user
                {
                    //check and update DLLs
                    if (LorraRixSetup.fnCopySystemDlls())
                    {
                        //start with HomepageForm
                        Application.Run(new FormApplicationHomepage(
                            $"Welcome back to '{ApplicationConfiguration.GetInstance().strProductName}'. Please ensure that if you have anti-virus installed on this system, it is disabled.{Environment.NewLine}{Environment.NewLine}Click on \"Start\" to proceed."));
                    }
                    else
                    {
                        throw new Exception("Unable to copy DLLs to System32 folder.");
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
                Application.Exit();
            }
        }

        /// <summary>
        /// Non-modal: Show returns at once and the source is only hidden, so it stays alive and can
        /// be shown again. An unknown ID throws here so the null case is logged as an exception,
        /// and the source stays visible.
        /// </summary>
        public static void fnNavigateToForm(Form formSource, int iFormID, string strMessage = "")
        {
            try
            {
                //get form object from class
                Form form = fnGetFormByID(iFormID, strMessage);

                //if form is read, navigate
                if (form != null)
                {
                    LogHelper.fnLogInfo(string.Format("Opening Form '{0}' from '{1}'.", form.Name,
                        formSource.Name));
                    //hide previous form
                    formSource.Hide();
                    //show new form
                    form.Show();
                }
                else
                {
                    throw new Exception(string.Format("Returned NULL while getting form by ID {0}.", iFormID));
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Serves the new-site steps, IDs 11 to 14. ShowDialog blocks until the destination closes,
        /// and only then is the hidden source closed. Steps chained through this method therefore
        /// unwind in reverse: when the last dialog closes, each earlier source closes in turn as
        /// its ShowDialog returns.
        /// </summary>
        public static void fnNavigateToForm(Form formSource, int iFormID, NewSiteConfiguration newSiteConfiguration)
        {
            try
            {
                //get form object from class
                Form form = fnGetFormByID(iFormID, newSiteConfiguration);

                //if form is read, navigate
                if (form != null)
                {
                    LogHelper.fnLogInfo(string.Format("Opening Form '{0}' from '{1}'.", form.Name,
                        formSource.Name));
                    //hide previous form
                    formSource.Hide();
                    //show new form
                    form.ShowDialog(formSource);
                    // Closing only after ShowDialog returns keeps the source a valid owner for the
                    // dialog while the dialog is open.
                    formSource.Close();
                }
                else
                {
                    LogHelper.fnLogInfo("Returned NULL while getting Form by ID.");
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Uses the message overload of fnGetFormByID, so only IDs 0 to 8 and 11 give a form; any
        /// other ID passes null on, which is logged, not thrown.
        /// </summary>
        public static void fnNavigateToFormModal(Form formSource, int iFormID, string strMessage = "")
        {
            try
            {
                //get form object from class
                Form form = fnGetFormByID(iFormID, strMessage);
                fnNavigateToFormModal(formSource, form);
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }
        public static void fnNavigateToFormModal(Form formSource, Form formDestination)
        {
            try
            {
                //if form is read, navigate
                if (formDestination != null)
                {
                    LogHelper.fnLogInfo(string.Format("Opening Modal Form '{0}' from '{1}'.", formDestination.Name,
                        formSource.Name));
                    //show dark overlay
                    fnShowDarkOverlay(formSource);
                    // ShowDialog blocks until the dialog closes. The overlay is not taken off
                    // here, so the caller must call fnRemoveDarkOverlay afterwards or the source
                    // stays darkened.
                    formDestination.ShowDialog(formSource);
                }
                else
                {
                    LogHelper.fnLogInfo("Destination form is NULL.");
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// None of the three parameters is used: every call exits the whole application through
        /// fnExitApplication.
        /// </summary>
        public static void fnHideApplication(Form formSource, FormClosingEventArgs e, bool bCanExit)
        {
            try
            {
                fnExitApplication();
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        public static void fnResumeApplicationFromSystemTray()
        {
            try
            {
                if (formBeforeMinimising != null)
                {
                    formBeforeMinimising.Show();
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
                fnExitApplication();
            }
        }

        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes it and makes ShowDialog
        /// return OK. With bCanExit false, only the log line is written and the form stays open.
        /// </summary>
        public static void fnCloseModalForm(Form formSource, bool bCanExit)
        {
            try
            {
                LogHelper.fnLogInfo(string.Format("Exiting MODAL FORM '{0}'.", formSource.Name));
                if (bCanExit)
                {
                    formSource.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Application.Exit raises FormClosing on every open form, and each form's handler calls
        /// back here, so a call made while exiting returns at once.
        /// </summary>
        private static bool bExiting = false;

        public static void fnExitApplication()
        {
            if (bExiting)
            {
                return;
            }
            try
            {
                // Set before Application.Exit so that FormClosing handlers re-entering this method
                // return at once. The finally clears it after Exit returns, so a later call runs
                // the full exit again.
                bExiting = true;
                //exit the entire application
                LogHelper.fnLogInfo("Exiting Application.");
                // Flushed first so log entries still buffered by NLog are written before the forms
                // and message loop shut down.
                NLog.LogManager.Flush();
                Application.Exit();
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
            finally
            {
                bExiting = false;
            }
        }

        public static void fnShowDarkOverlay(Form formParent)
        {
            try
            {
                // Example: a 600 by 400 client area gives a 600 by 400 bitmap. CopyFromScreen
                // copies what the screen shows at the client area's screen position. A black fill
                // with alpha (int)(255 * 0.6) = 153 is then blended over it with SourceOver,
                // leaving each pixel at 40 percent of its brightness.
                Bitmap bmp = new Bitmap(formParent.ClientRectangle.Width, formParent.ClientRectangle.Height);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.CompositingMode = CompositingMode.SourceOver;
                    g.CopyFromScreen(formParent.PointToScreen(new Point(0, 0)), new Point(0, 0), formParent.ClientRectangle.Size);
                    double opacity = 0.6;
                    using (Brush brush = new SolidBrush(Color.FromArgb((int)(255 * opacity), Color.Black)))
                    {
                        g.FillRectangle(brush, formParent.ClientRectangle);
                    }
                }

                // The panel shows the darkened snapshot from the client origin across the whole
                // client area; its name is the key fnRemoveDarkOverlay searches for.
                Panel panelDark = new Panel
                {
                    Name = "panelDark",
                    Location = new Point(0, 0),
                    Size = formParent.ClientRectangle.Size,
                    BackgroundImage = bmp
                };

                //add panel to form controls and bring it to front
                formParent.Controls.Add(panelDark);
                // BringToFront puts the panel above the form's other controls, so the static
                // picture covers them and takes their mouse input until it is removed.
                panelDark.BringToFront();
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        public static void fnRemoveDarkOverlay(Form formParent)
        {
            try
            {
                if (formParent.Controls.Count > 0)
                {
                    //get dark overlay from the passed form
                    Control darkOverlay = null;
                    // Searches only the form's direct children, with a case-sensitive match, and
                    // takes the first hit. After two fnShowDarkOverlay calls, one panel therefore
                    // remains until this runs again.
                    darkOverlay = formParent.Controls.Cast<Control>().Where(c => c.Name.Equals("panelDark")).FirstOrDefault();

                    //if overlay control obejct is not null, remove it from passed form's controls
                    if (darkOverlay != null)
                    {
                        formParent.Controls.Remove(darkOverlay);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// The range guard admits 0 to 13, but 9, 10, 12 and 13 fall to the default case and also
        /// give null. Only IDs 0 and 8 use strMessage. A constructor that throws is logged and
        /// yields null, which callers treat like an unknown ID.
        /// </summary>
        private static Form fnGetFormByID(int iFormID, string strMessage)
        {
            try
            {
                //terminate execution if incorret form ID
                if (iFormID < 0 || iFormID > 13)
                {
                    return null;
                }

                //new form object
                Form form = null;

                //create new form based on id recieved and set message
                switch (iFormID)
                {
                    case 0:
                        form = new FormApplicationHomepage(strMessage);
                        break;
                    case 1:
                        form = new FormBackgroundServerChecks();
                        break;
                    case 2:
                        form = new FormServerConfigurePermission();
                        break;
                    case 3:
                        form = new FormIISInstallation();
                        break;
                    case 4:
                        form = new FormRuntimesInstallation();
                        break;
                    case 5:
                        form = new FormMongoInstallation();
                        break;
                    case 6:
                        form = new FormServicesInstallation();
                        break;
                    case 7:
                        form = new FormServerChecks(false);
                        break;
                    case 8:
                        form = new FormSitesHomepage(strMessage);
                        break;
                    // ID 11 is also reachable here, building the site step without a configuration
                    // object.
                    case 11: //select metadata
                        form = new FormAddNewSite_SiteConfigure();
                        break;
                    default:
                        return null;
                }

                //return new form
                return form;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
                return null;
            }
        }

        /// <summary>
        /// Accepts only 11 to 14, and each of those hands the same NewSiteConfiguration object to
        /// the step's constructor. Out-of-range IDs and throwing constructors give null.
        /// </summary>
        private static Form fnGetFormByID(int iFormID, NewSiteConfiguration newSiteConfiguration)
        {
            try
            {
                //terminate execution if incorret form ID
                if (iFormID < 11 || iFormID > 14)
                {
                    return null;
                }

                //new form object
                Form form = null;

                //create new form based on id recieved and set message
                switch (iFormID)
                {
                    case 11: //select metadata
                        form = new FormAddNewSite_SiteConfigure(newSiteConfiguration);
                        break;
                    case 12: //select certificate
                        form = new FormAddNewSite_Certificate(newSiteConfiguration);
                        break;
                    case 13: //confirm details
                        form = new FormAddNewSite_Confirm(newSiteConfiguration);
                        break;
                    case 14: //progress
                        form = new FormAddNewSite_Process(newSiteConfiguration);
                        break;
                    default:
                        return null;
                }

                //return new form
                return form;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
                return null;
            }
        }
    }
}
