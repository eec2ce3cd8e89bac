using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Web.Administration;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;

namespace RenneNo.Core.Sites
{
    /// <summary>
    /// The sites already on the appliance: listing, control, removal, logs, checks, fixes and updates.
    /// </summary>
    public partial class ExistingSitesManager
    {
        public List<QuatefenSite> fnGetAllQuatefenSites()
        {
            throw new NotImplementedException("Sites homepage: sites, debug logs and tool logs");
        }

        /// <summary>
        /// True when a site of this name is on the appliance: its folder under the virtual-hosts or
        /// the appliance folder, or an IIS site of that name or rooted in its virtual-hosts folder.
        /// Without IIS there are no IIS sites to look at.
        /// </summary>
        public bool isSiteNameTaken(string strSiteName)
        {
            try
            {
                if (string.IsNullOrEmpty(strSiteName))
                {
                    return false;
                }
                ApplicationConfiguration applicationConfiguration = ApplicationConfiguration.GetInstance();
                string strSiteFolder = Path.Combine(applicationConfiguration.strVirtualHostsFolder, strSiteName);
                if (Directory.Exists(strSiteFolder) || Directory.Exists(Path.Combine(applicationConfiguration.strApplianceFolder, strSiteName)))
                {
                    return true;
                }
                string strSiteFolderFull = Path.GetFullPath(strSiteFolder);
                using (ServerManager serverManager = new ServerManager())
                {
                    return serverManager.Sites.Any(site => site.Name.Equals(strSiteName, StringComparison.OrdinalIgnoreCase)
                        || site.Applications.SelectMany(a => a.VirtualDirectories).Any(v => string.Equals(Path.GetDirectoryName(Path.GetFullPath(Environment.ExpandEnvironmentVariables(v.PhysicalPath))), strSiteFolderFull, StringComparison.OrdinalIgnoreCase)));
                }
            }
            catch (COMException ex)
            {
                // ServerManager cannot read IIS's configuration while IIS is not installed.
                LogHelper.fnLogInfo(string.Format("No IIS sites looked at for the site name '{0}': {1}", strSiteName, ex.Message.Trim()));
                return false;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        public ObjectState? fnGetStatusOfSite(QuatefenSite site)
        {
            throw new NotImplementedException("Sites homepage: sites, debug logs and tool logs");
        }

        public bool fnStartGivenSite(QuatefenSite site)
        {
            throw new NotImplementedException("Sites homepage: sites, debug logs and tool logs");
        }

        public bool fnStopGivenSite(QuatefenSite site)
        {
            throw new NotImplementedException("Sites homepage: sites, debug logs and tool logs");
        }

        public bool fnRestartGivenSite(QuatefenSite site)
        {
            throw new NotImplementedException("Sites homepage: sites, debug logs and tool logs");
        }

        public bool fnRemoveSite(QuatefenSite site)
        {
            throw new NotImplementedException("Sites homepage: sites, debug logs and tool logs");
        }

        public bool fnEnableDisableDebugLogs(QuatefenSite site)
        {
            throw new NotImplementedException("Sites homepage: sites, debug logs and tool logs");
        }

        public bool fnAreDebugLogsEnabled(QuatefenSite site)
        {
            throw new NotImplementedException("Sites homepage: sites, debug logs and tool logs");
        }

        public bool? fnOpenDebugLogs(QuatefenSite site)
        {
            throw new NotImplementedException("Sites homepage: sites, debug logs and tool logs");
        }

        public bool fnCollectAndSendDebugLogs(QuatefenSite site, string strReason)
        {
            throw new NotImplementedException("Sites homepage: sites, debug logs and tool logs");
        }
    }
}
