/*
 * Partial of the sites homepage form that fills the "Manage" panel for the tree node held in
 * selectedNode. fnDisplaySiteValues first clears all value labels, then finds the matching site in
 * quatefenSites and writes each application's URL, path, version and disk space. It shows or hides
 * the Workspace and AdAuth groups, moves AdAuth up when Workspace is absent, and pushes
 * labelBlankSite down once per application present. It then sets the certificate text and status
 * icon. fnThreadSafeTreeViewSelectedNode updates selectedNode on the UI thread, so it must run
 * before a display call reads that node.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Reflection;
using RenneNo.Core;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;
using Microsoft.Web.Administration;

namespace RenneNo.Winforms.Views
{
    public partial class FormSitesHomepage : Form
    {
        // Current vertical offset applied to the AdAuth controls (0 or -140).
        private int iAdAuthOffset = 0;

        #region Controls

        /*** Values ***/
        private void fnDisplaySiteValues()
        {
            // Any exception, including a failed lookup, is logged and followed by a second clear,
            // so a half-filled panel is not left on screen.
            try
            {
                fnClearSiteValues();

                // ToTitleCase capitalises each word of the node text, so "my site" is shown as
                // "Manage 'My Site'". Words already in capitals are left as they are.
                String strTreeName = Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(selectedNode.Text);
                labelManageSiteTitle.Text = string.Format("Manage '{0}'", strTreeName);

                // The site name and node text are compared in lower case, so the match ignores
                // case. If no site matches, First throws InvalidOperationException and the catch
                // below clears the panel.
                QuatefenSite siteQuatefenSite = (from gd in quatefenSites
                                                 where gd.strSiteName.ToLower().Equals(selectedNode.Text.ToLower())
                                                 select gd).First();

                if (siteQuatefenSite != null)
                {
                    // The label's position restarts at 0 and grows by iWorkspaceAdAuthHeight for
                    // each application present. With Manager, GWA and AdAuth present it ends at
                    // three times that height.
                    labelBlankSite.Top = 0;

                    /*** Manager ***/
                    if (siteQuatefenSite.siteManager != null)
                    {
                        String strSiteName = siteQuatefenSite.siteManager.certificate.bHasCertificate ? string.Format("https://{0}", siteQuatefenSite.siteManager.strSiteName) : string.Format("http://{0}", siteQuatefenSite.siteManager.strSiteName);
                        String strSitePort = siteQuatefenSite.siteManager.iPort.ToString();

                        linkLabelManagerNameValue.Text = string.Format("{0}:{1}", strSiteName, strSitePort);
                        linkLabelManagerPathValue.Text = siteQuatefenSite.siteManager.strPhysicalPath;
                        labelManagerVersionValue.Text = siteQuatefenSite.siteManager.strVersion;
                        // The disk space text is shown exactly as stored, with " MB" appended.
                        labelManagerDiskSpaceValue.Text = string.Format("{0} MB", siteQuatefenSite.siteManager.strDiskSpace);
                        // The Manager, GWA, GWP Hybrid and Hybrid Tools groups are never hidden
                        // here. When an application is absent, its values simply stay blank from
                        // the earlier clear.
                        labelBlankSite.Top += iWorkspaceAdAuthHeight;
                    }

                    /*** GWA ***/
                    if (siteQuatefenSite.siteGWA != null)
                    {
                        String strSiteName = siteQuatefenSite.siteGWA.certificate.bHasCertificate ? string.Format("https://{0}", siteQuatefenSite.siteGWA.strSiteName) : string.Format("http://{0}", siteQuatefenSite.siteGWA.strSiteName);
                        String strSitePort = siteQuatefenSite.siteGWA.iPort.ToString();

                        linkLabelGWANameValue.Text = string.Format("{0}:{1}", strSiteName, strSitePort);
                        linkLabelGWAPathValue.Text = siteQuatefenSite.siteGWA.strPhysicalPath;
                        labelGWAVersionValue.Text = siteQuatefenSite.siteGWA.strVersion;
                        labelGWADiskSpaceValue.Text = string.Format("{0} MB", siteQuatefenSite.siteGWA.strDiskSpace);
                        labelBlankSite.Top += iWorkspaceAdAuthHeight;
                    }

                    /*** GWP Hybrid ***/
                    if (siteQuatefenSite.siteGWPHybrid != null)
                    {
                        String strSiteName = siteQuatefenSite.siteGWPHybrid.certificate.bHasCertificate ? string.Format("https://{0}", siteQuatefenSite.siteGWPHybrid.strSiteName) : string.Format("http://{0}", siteQuatefenSite.siteGWPHybrid.strSiteName);
                        String strSitePort = siteQuatefenSite.siteGWPHybrid.iPort.ToString();

                        linkLabelGWPHybridNameValue.Text = string.Format("{0}:{1}", strSiteName, strSitePort);
                        linkLabelGWPHybridPathValue.Text = siteQuatefenSite.siteGWPHybrid.strPhysicalPath;
                        labelGWPHybridVersionValue.Text = siteQuatefenSite.siteGWPHybrid.strVersion;
                        labelGWPHybridDiskSpaceValue.Text = string.Format("{0} MB", siteQuatefenSite.siteGWPHybrid.strDiskSpace);
                        labelBlankSite.Top += iWorkspaceAdAuthHeight;
                    }

                    /*** Hybrid Tools ***/
                    if (siteQuatefenSite.siteHybridTools != null)
                    {
                        String strSiteName = siteQuatefenSite.siteHybridTools.certificate.bHasCertificate ? string.Format("https://{0}", siteQuatefenSite.siteHybridTools.strSiteName) : string.Format("http://{0}", siteQuatefenSite.siteHybridTools.strSiteName);
                        String strSitePort = siteQuatefenSite.siteHybridTools.iPort.ToString();

                        linkLabelHybridToolsNameValue.Text = string.Format("{0}:{1}", strSiteName, strSitePort);
                        linkLabelHybridToolsPathValue.Text = siteQuatefenSite.siteHybridTools.strPhysicalPath;
                        labelHybridToolsVersionValue.Text = siteQuatefenSite.siteHybridTools.strVersion;
                        labelHybridToolsDiskSpaceValue.Text = string.Format("{0} MB", siteQuatefenSite.siteHybridTools.strDiskSpace);
                        labelBlankSite.Top += iWorkspaceAdAuthHeight;
                    }

                    /*** Workspace ***/
                    if (siteQuatefenSite.siteWorkspace != null)
                    {
                        // Workspace and AdAuth are the only groups whose visibility is switched on
                        // each call. Their visibility is not reset by fnClearSiteValues.
                        panelWorkspaceTitle.Visible = true;
                        labelWorkspaceTitle.Visible = true;
                        labelWorkspaceNameTitle.Visible = true;
                        linkLabelWorkspaceNameValue.Visible = true;
                        labelWorkspacePathTitle.Visible = true;
                        linkLabelWorkspacePathValue.Visible = true;
                        labelWorkspaceVersionTitle.Visible = true;
                        labelWorkspaceVersionValue.Visible = true;
                        labelWorkspaceDiskSpaceTitle.Visible = true;
                        labelWorkspaceDiskSpaceValue.Visible = true;
                        // Workspace adds its height before its values are written, the same way
                        // the groups above do.
                        labelBlankSite.Top += iWorkspaceAdAuthHeight;

                        String strSiteName = siteQuatefenSite.siteWorkspace.certificate.bHasCertificate ? string.Format("https://{0}", siteQuatefenSite.siteWorkspace.strSiteName) : string.Format("http://{0}", siteQuatefenSite.siteWorkspace.strSiteName);
                        String strSitePort = siteQuatefenSite.siteWorkspace.iPort.ToString();

                        linkLabelWorkspaceNameValue.Text = string.Format("{0}:{1}", strSiteName, strSitePort);
                        linkLabelWorkspacePathValue.Text = siteQuatefenSite.siteWorkspace.strPhysicalPath;
                        labelWorkspaceVersionValue.Text = siteQuatefenSite.siteWorkspace.strVersion;
                        labelWorkspaceDiskSpaceValue.Text = string.Format("{0} MB", siteQuatefenSite.siteWorkspace.strDiskSpace);
                    }
                    else
                    {
                        panelWorkspaceTitle.Visible = false;
                        labelWorkspaceTitle.Visible = false;
                        labelWorkspaceNameTitle.Visible = false;
                        linkLabelWorkspaceNameValue.Visible = false;
                        labelWorkspacePathTitle.Visible = false;
                        linkLabelWorkspacePathValue.Visible = false;
                        labelWorkspaceVersionTitle.Visible = false;
                        labelWorkspaceVersionValue.Visible = false;
                        labelWorkspaceDiskSpaceTitle.Visible = false;
                        labelWorkspaceDiskSpaceValue.Visible = false;
                    }

                    /*** AdAuth ***/
                    if (siteQuatefenSite.siteAdAuth != null)
                    {
                        panelAdAuthTitle.Visible = true;
                        labelAdAuthTitle.Visible = true;
                        labelAdAuthNameTitle.Visible = true;
                        linkLabelAdAuthNameValue.Visible = true;
                        labelAdAuthPathTitle.Visible = true;
                        linkLabelAdAuthPathValue.Visible = true;
                        labelAdAuthVersionTitle.Visible = true;
                        labelAdAuthVersionValue.Visible = true;
                        labelAdAuthDiskSpaceTitle.Visible = true;
                        labelAdAuthDiskSpaceValue.Visible = true;

                        // With Workspace absent, AdAuth moves up 140 pixels into the space left
                        // empty. The applied offset is tracked, so it is applied only once and
                        // undone when a site with Workspace is selected.
                        int iAdAuthShift = (siteQuatefenSite.siteWorkspace == null ? -140 : 0) - iAdAuthOffset;
                        // Worked example: the first site without Workspace gives -140 - 0 = -140,
                        // so every listed control moves up 140. A second such site gives -140 -
                        // (-140) = 0, so nothing moves. A later site with Workspace gives 0 -
                        // (-140) = +140, which restores the original positions.
                        if (iAdAuthShift != 0)
                        {
                            panelAdAuthTitle.Top = panelAdAuthTitle.Top + iAdAuthShift;
                            labelAdAuthNameTitle.Top = labelAdAuthNameTitle.Top + iAdAuthShift;
                            linkLabelAdAuthNameValue.Top = linkLabelAdAuthNameValue.Top + iAdAuthShift;
                            labelAdAuthPathTitle.Top = labelAdAuthPathTitle.Top + iAdAuthShift;
                            linkLabelAdAuthPathValue.Top = linkLabelAdAuthPathValue.Top + iAdAuthShift;
                            labelAdAuthVersionTitle.Top = labelAdAuthVersionTitle.Top + iAdAuthShift;
                            labelAdAuthVersionValue.Top = labelAdAuthVersionValue.Top + iAdAuthShift;
                            labelAdAuthDiskSpaceTitle.Top = labelAdAuthDiskSpaceTitle.Top + iAdAuthShift;
                            labelAdAuthDiskSpaceValue.Top = labelAdAuthDiskSpaceValue.Top + iAdAuthShift;
                            // The running offset is updated only after the controls move, so the
                            // next call measures its shift from where they are now.
                            iAdAuthOffset += iAdAuthShift;
                        }

                        // AdAuth adds its height whether or not it was shifted.
                        labelBlankSite.Top += iWorkspaceAdAuthHeight;

                        String strSiteName = siteQuatefenSite.siteAdAuth.certificate.bHasCertificate ? string.Format("https://{0}", siteQuatefenSite.siteAdAuth.strSiteName) : string.Format("http://{0}", siteQuatefenSite.siteAdAuth.strSiteName);
                        String strSitePort = siteQuatefenSite.siteAdAuth.iPort.ToString();

                        linkLabelAdAuthNameValue.Text = string.Format("{0}:{1}", strSiteName, strSitePort);
                        linkLabelAdAuthPathValue.Text = siteQuatefenSite.siteAdAuth.strPhysicalPath;
                        labelAdAuthVersionValue.Text = siteQuatefenSite.siteAdAuth.strVersion;
                        labelAdAuthDiskSpaceValue.Text = string.Format("{0} MB", siteQuatefenSite.siteAdAuth.strDiskSpace);
                    }
                    else
                    {
                        panelAdAuthTitle.Visible = false;
                        labelAdAuthTitle.Visible = false;
                        labelAdAuthNameTitle.Visible = false;
                        linkLabelAdAuthNameValue.Visible = false;
                        labelAdAuthPathTitle.Visible = false;
                        linkLabelAdAuthPathValue.Visible = false;
                        labelAdAuthVersionTitle.Visible = false;
                        labelAdAuthVersionValue.Visible = false;
                        labelAdAuthDiskSpaceTitle.Visible = false;
                        labelAdAuthDiskSpaceValue.Visible = false;
                    }

                    Boolean bSiteHasValidCert, bCertificateIsExpired;
                    // The visibility and position changes above are already applied before this
                    // call, so a failure here clears only the text and icon.
                    siteQuatefenSite.fnSiteHasValidCertificate(out bSiteHasValidCert, out bCertificateIsExpired);

                    // The expiry text below reads the Manager certificate, or the GWA certificate
                    // when the site has no Manager application.
                    if (bSiteHasValidCert)
                    {
                        // GWA is read only when Manager is null. One of the two is non-null here,
                        // because fnSiteHasValidCertificate leaves the result false when both are
                        // null.
                        var siteCertificate = siteQuatefenSite.siteManager != null ? siteQuatefenSite.siteManager.certificate : siteQuatefenSite.siteGWA.certificate;
                        if (!bCertificateIsExpired)
                        {
                            // The date is written as the day number, then the current culture's
                            // month name, then the year. The month therefore follows the user's
                            // locale while the rest of the order is fixed.
                            labelSiteName.Text = string.Format("Site {0}'s SSL Certificate expires on {1} {2}, {3}.", siteQuatefenSite.strSiteName,
                            siteCertificate.certificateExpiryDate.Day,
                            System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(siteCertificate.certificateExpiryDate.Month),
                            siteCertificate.certificateExpiryDate.Year);

                            string strIconFullPath = System.IO.Path.Combine(applicationConfiguration.strIconsPath, "Progress_Done.png");
                            // LoadAsync starts loading the icon from the configured icons folder.
                            // The picture appears after this method returns, and a missing file
                            // leaves no image rather than throwing here.
                            pictureSiteStatus.LoadAsync(strIconFullPath);
                        }
                        else
                        {
                            labelSiteName.Text = string.Format("Site {0}'s SSL Certificate expired on {1} {2}, {3}.", siteQuatefenSite.strSiteName,
                            siteCertificate.certificateExpiryDate.Day,
                            System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(siteCertificate.certificateExpiryDate.Month),
                            siteCertificate.certificateExpiryDate.Year);

                            string strIconFullPath = Path.Combine(applicationConfiguration.strIconsPath, "Progress_Error.png");
                            pictureSiteStatus.LoadAsync(strIconFullPath);
                        }
                    }
                    else
                    {
                        // This branch also covers sites that have neither a Manager nor a GWA
                        // application, because no certificate is checked for them.
                        labelSiteName.Text = string.Format("'{0}' doesn't have a valid SSL Certificate installed.", siteQuatefenSite.strSiteName);

                        string strIconFullPath = System.IO.Path.Combine(applicationConfiguration.strIconsPath, "Progress_Error.png");
                        pictureSiteStatus.LoadAsync(strIconFullPath);
                    }
                }
            }
            catch (Exception exc)
            {
                //  Log exception details.
                LogHelper.fnLogException(string.Format("{0}.{1}",
                                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(),
                                                       System.Reflection.MethodBase.GetCurrentMethod().Name), exc);
                // Clears again after an exception so no partial values stay on screen. Visibility,
                // AdAuth positions and labelBlankSite keep whatever state they reached.
                fnClearSiteValues();
            }
        }

        private void fnClearSiteValues()
        {
            // Only text and the status image are reset. Titles, visibility, control positions,
            // labelBlankSite and iAdAuthOffset are left unchanged, because fnDisplaySiteValues
            // sets those itself.
            try
            {
                //  Site Details
                labelSiteName.Text = String.Empty;
                // Setting Image to null removes any icon from the previous site.
                pictureSiteStatus.Image = null;

                //  Site -> Manager
                linkLabelManagerNameValue.Text = String.Empty;
                linkLabelManagerPathValue.Text = String.Empty;
                labelManagerVersionValue.Text = String.Empty;
                labelManagerDiskSpaceValue.Text = String.Empty;

                //  Site -> GWA
                linkLabelGWANameValue.Text = String.Empty;
                linkLabelGWAPathValue.Text = String.Empty;
                labelGWAVersionValue.Text = String.Empty;
                labelGWADiskSpaceValue.Text = String.Empty;

                //  Site -> GWPHybrid
                linkLabelGWPHybridNameValue.Text = String.Empty;
                linkLabelGWPHybridPathValue.Text = String.Empty;
                labelGWPHybridVersionValue.Text = String.Empty;
                labelGWPHybridDiskSpaceValue.Text = String.Empty;

                //  Site -> Hybrid Tools
                linkLabelHybridToolsNameValue.Text = String.Empty;
                linkLabelHybridToolsPathValue.Text = String.Empty;
                labelHybridToolsVersionValue.Text = String.Empty;
                labelHybridToolsDiskSpaceValue.Text = String.Empty;

                //  Site -> Workspace
                linkLabelWorkspaceNameValue.Text = String.Empty;
                linkLabelWorkspacePathValue.Text = String.Empty;
                labelWorkspaceVersionValue.Text = String.Empty;
                labelWorkspaceDiskSpaceValue.Text = String.Empty;

                //  Site -> AdAuth
                linkLabelAdAuthNameValue.Text = String.Empty;
                linkLabelAdAuthPathValue.Text = String.Empty;
                labelAdAuthVersionValue.Text = String.Empty;
                labelAdAuthDiskSpaceValue.Text = String.Empty;
            }
            catch (Exception exc)
            {
                //  Log exception details.
                LogHelper.fnLogException(string.Format("{0}.{1}",
                                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(),
                                                       System.Reflection.MethodBase.GetCurrentMethod().Name), exc);
            }
        }

        #endregion Controls

        #region CrossThreading

        private void fnThreadSafeTreeViewSelectedNode(TreeView treeView)
        {
            try
            {
                // A null tree view is ignored and selectedNode keeps its previous value.
                if (treeView != null)
                {
                    if (treeView.InvokeRequired)
                    {
                        // On a worker thread, the method calls itself through Invoke, which runs
                        // it on the form's UI thread and waits for it to finish. On that second
                        // pass InvokeRequired is false, so the else branch runs.
                        SafeCallDelegateTreeView d = new SafeCallDelegateTreeView(fnThreadSafeTreeViewSelectedNode);
                        Invoke(d, new object[] { treeView });
                    }
                    else
                    {
                        // When nothing is selected, the previously stored node is kept rather than
                        // cleared.
                        if (treeView.SelectedNode != null)
                        {
                            selectedNode = treeView.SelectedNode;
                        }
                    }
                }
            }
            catch (ObjectDisposedException)
            {
                //  Do nothing.
            }
            catch (Exception exc)
            {
                //  Log exception details.
                LogHelper.fnLogException(string.Format("{0}.{1}",
                                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(),
                                                       System.Reflection.MethodBase.GetCurrentMethod().Name), exc);
            }
        }

        #endregion CrossThreading

        protected override void Dispose(bool disposing)
        {
            // The form's components container is disposed only on an explicit dispose. The base
            // class dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
