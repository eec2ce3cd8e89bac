/*
 * Holds one site and up to six application entries, any of which may be null. The name constructor
 * asks ExistingSitesManager for a loaded copy and takes over its fields. fnUpdateSiteVersions
 * refreshes each present application's version from a version.txt in its physical folder.
 * fnSiteHasValidCertificate reports the site's certificate state from its Manager application, or
 * from its GWA application when there is no Manager.
 */
using RenneNo.Core.Logging;

namespace RenneNo.Core.Models
{
    public sealed class QuatefenSite
    {
        public string strSiteName = string.Empty;
        public string strDomainName = string.Empty;
        public ApplicationDetails siteManager = null;
        public ApplicationDetails siteGWA = null;
        public ApplicationDetails siteGWPHybrid = null;
        public ApplicationDetails siteHybridTools = null;
        public ApplicationDetails siteWorkspace = null;
        public ApplicationDetails siteAdAuth = null;

        /// <summary>
        /// Leaves every application entry null and both names empty.
        /// </summary>
        public QuatefenSite()
        {
        }

        /// <summary>
        /// Loads the site of that name from IIS and its folders.
        /// </summary>
        public QuatefenSite(string strSiteName)
        {
            // The name is kept from the argument even when the lookup returns null, and in that
            // case every application entry stays null.
            this.strSiteName = strSiteName;
            // The lookup builds a separate instance, and only its domain name and the six
            // application references are copied across.
            QuatefenSite site = new RenneNo.Core.Sites.ExistingSitesManager().fnGetQuatefenSite(strSiteName);
            if (site != null)
            {
                strDomainName = site.strDomainName;
                siteManager = site.siteManager;
                siteGWA = site.siteGWA;
                siteGWPHybrid = site.siteGWPHybrid;
                siteHybridTools = site.siteHybridTools;
                siteWorkspace = site.siteWorkspace;
                siteAdAuth = site.siteAdAuth;
            }
        }

        /// <summary>
        /// Reads the installed versions of the site's applications again, after an update.
        /// </summary>
        public void fnUpdateSiteVersions()
        {
            try
            {
                // Null entries are skipped. One exception ends the whole loop, so the applications
                // after it keep their old versions.
                foreach (ApplicationDetails details in new[] { siteManager, siteGWA, siteGWPHybrid, siteHybridTools, siteWorkspace, siteAdAuth })
                {
                    // Environment tokens in the path are expanded first. For example,
                    // "%SystemDrive%\app" becomes "C:\app\version.txt" on a machine whose system
                    // drive is C:.
                    string strVersionFile = details == null ? null : System.IO.Path.Combine(System.Environment.ExpandEnvironmentVariables(details.strPhysicalPath), "version.txt");
                    if (strVersionFile != null)
                    {
                        // A missing file sets the version to empty text. Trim drops surrounding
                        // whitespace such as a trailing newline.
                        details.strVersion = System.IO.File.Exists(strVersionFile) ? System.IO.File.ReadAllText(strVersionFile).Trim() : string.Empty;
                    }
                }
            }
            catch (System.Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, System.Reflection.MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Returns this same instance, not a copy.
        /// </summary>
        public QuatefenSite GetThisQuatefenSite()
        {
            return this;
        }

        public void fnSiteHasValidCertificate(out bool bHasCertificate, out bool bCertificateIsExpired)
        {
            // Both outputs are false before the try, so a caller sees (false, false) if an
            // exception is logged.
            bHasCertificate = false;
            bCertificateIsExpired = false;

            try
            {
                bool bHasSSLCertificate = false;
                bool bIsExpired = false;

                // Only Manager is consulted when it exists, even if GWA is also present. With both
                // null, the result stays (false, false).
                if (this.siteManager != null)
                {
                    bool bManagerHasCertificate;
                    bool bManagerCertificateIsExpired;
                    this.siteManager.fnApplicationHasValidCertificate(out bManagerHasCertificate, out bManagerCertificateIsExpired);
                    bHasSSLCertificate = bManagerHasCertificate;
                    bIsExpired = bManagerCertificateIsExpired;
                }
                else if (this.siteGWA != null)
                {
                    bool bGWAHasCertificate;
                    bool bGWACertificateIsExpired;
                    this.siteGWA.fnApplicationHasValidCertificate(out bGWAHasCertificate, out bGWACertificateIsExpired);
                    bHasSSLCertificate = bGWAHasCertificate;
                    bIsExpired = bGWACertificateIsExpired;
                }

                bHasCertificate = bHasSSLCertificate;
                bCertificateIsExpired = bIsExpired;
                return;
            }
            catch (System.Exception exc)
            {
                //  Log exception details.
                LogHelper.fnLogException(string.Format("{0}.{1}",
                                                       System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(),
                                                       System.Reflection.MethodBase.GetCurrentMethod().Name), exc);
                return;
            }
        }
    }
}
