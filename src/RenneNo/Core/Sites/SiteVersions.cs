using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;

namespace RenneNo.Core.Sites
{
    /// <summary>
    /// The releases the vendor's server has for one site name: the version of each application,
    /// read from "&lt;releases&gt;/&lt;site&gt;/&lt;application&gt;/version.txt".
    /// </summary>
    public sealed class SiteVersions
    {
        /// <summary>
        /// The applications' folder names, which are also their folders on the appliance.
        /// </summary>
        public const string strManager = "quatefen_manager";
        public const string strGWA = "quatefen_gwa";
        public const string strGWPHybrid = "quatefen_gwp_hybrid";
        public const string strHybridTools = "quatefen_hybridtools";
        public const string strWorkspace = "quatefen_workspace";
        public const string strAdAuth = "quatefen_adauth";
        public const string strAppliance = "appliance";
        public static readonly string[] arrApplications = { strManager, strGWA, strGWPHybrid, strHybridTools, strWorkspace, strAdAuth };

        public string strSiteName;

        /// <summary>
        /// Application folder name to version; an application without a release is absent.
        /// </summary>
        public Dictionary<string, string> dictVersions = new Dictionary<string, string>();

        public SiteVersions(string strSiteName)
        {
            this.strSiteName = strSiteName;
            try
            {
                using (WebClient webClient = new WebClient())
                {
                    string strSiteUrl = fnGetReleaseUrl(strSiteName);
                    string[] arrEntries = webClient.DownloadString(strSiteUrl).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string strApplication in arrApplications.Where(a => arrEntries.Contains(a + "/")))
                    {
                        dictVersions[strApplication] = webClient.DownloadString(strSiteUrl + strApplication + "/version.txt").Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// The folder of a site's release on the vendor's server, ending in '/'.
        /// </summary>
        public static string fnGetReleaseUrl(string strSiteName)
        {
            return ApplicationConfiguration.GetInstance().strSiteReleasesUrl + Uri.EscapeDataString(strSiteName ?? string.Empty) + "/";
        }

        /// <summary>
        /// The version of an application's release, empty when there is none.
        /// </summary>
        public string fnGetVersion(string strApplication)
        {
            string strVersion;
            return dictVersions.TryGetValue(strApplication, out strVersion) ? strVersion : string.Empty;
        }

        /// <summary>
        /// A site can be installed when its release has at least the four main applications.
        /// </summary>
        public bool fnIsAvailable()
        {
            return new[] { strManager, strGWA, strGWPHybrid, strHybridTools }.All(a => dictVersions.ContainsKey(a));
        }

        /// <summary>
        /// True when the latest version is a version above the installed one; an installed version
        /// that cannot be read counts as older.
        /// </summary>
        public static bool fnIsNewer(string strInstalledVersion, string strLatestVersion)
        {
            Version installed, latest;
            return Version.TryParse(strLatestVersion, out latest) && (!Version.TryParse(strInstalledVersion, out installed) || installed < latest);
        }

        public bool fnHasWorkspace()
        {
            return dictVersions.ContainsKey(strWorkspace);
        }

        public bool fnHasAdAuth()
        {
            return dictVersions.ContainsKey(strAdAuth);
        }
    }
}
