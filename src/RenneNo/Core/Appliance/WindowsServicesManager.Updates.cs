/*
 * Supports replacing a service with a newer package by checking versions, backing up,
 * unregistering, deleting files and merging settings. fnTakeBackupOfService copies the current
 * install folder and records that copy in dictBackupFolders, keyed by the Windows service name.
 * fnUpdateSettings later reads that entry to find the old configuration file and merges it into
 * the newly installed one. The backup must therefore be taken in the same process before the
 * settings merge. Without it the lookup throws, and the merge reports false. Every public method
 * here forwards to a private helper with the GHS or GDSS definition.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using RenneNo.Core.Common;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;
using RenneNo.Core.Sites;

namespace RenneNo.Core.Appliance
{
    /// <summary>
    /// Updates of the two services to the versions on the vendor's server.
    /// </summary>
    public sealed partial class WindowsServicesManager
    {
        /// <summary>
        /// The folder of each service's last backup, whose configuration the update merges into the new one.
        /// </summary>
        private readonly Dictionary<string, string> dictBackupFolders = new Dictionary<string, string>();

        public bool fnUpdateSettings_GHS(bool bReplaceValues, bool bAddNewKeys, bool bDeleteOldKeys)
        {
            return fnUpdateSettings(ghs, bReplaceValues, bAddNewKeys, bDeleteOldKeys);
        }

        public bool fnUpdateSettings_GDSS(bool bReplaceValues, bool bAddNewKeys, bool bDeleteOldKeys)
        {
            return fnUpdateSettings(gdss, bReplaceValues, bAddNewKeys, bDeleteOldKeys);
        }

        /// <summary>
        /// Copies the installed service's folder into a new folder
        /// "&lt;update backups&gt;/&lt;service folder&gt;/&lt;date_time&gt;"; false for an unknown or missing service.
        /// </summary>
        public bool fnTakeBackupOfService(string strServiceName, out string strBackupPath)
        {
            // An out parameter must be set before any return, so a failed backup leaves it empty.
            strBackupPath = string.Empty;
            try
            {
                ServiceDefinition service = fnGetService(strServiceName);
                // Both an unrecognised name and a missing install folder mean there is nothing to
                // back up.
                if (service == null || !Directory.Exists(service.strInstallFolder))
                {
                    return false;
                }
                // The backup folder is named by local time to the second. Two backups of one
                // service in the same second get the same path.
                strBackupPath = Path.GetFullPath(Path.Combine(ApplicationConfiguration.GetInstance().strUpdateBackupRoot, service.strFolderName, DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss")));
                ExistingSitesManager.fnCopyFolder(service.strInstallFolder, strBackupPath);
                // The key is the definition's service name, not the caller's alias, so every alias
                // shares one entry. A newer backup replaces the older entry.
                dictBackupFolders[service.strServiceName] = strBackupPath;
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        public bool fnUninstallGHS()
        {
            // This only removes the Windows registration; the installed files stay until
            // fnDeleteGHSFiles.
            return LorraRixUtil.fnDeleteService(ghs.strServiceName);
        }

        public bool fnUninstallGDSS()
        {
            return LorraRixUtil.fnDeleteService(gdss.strServiceName);
        }

        public bool fnDeleteGHSFiles()
        {
            return fnDeleteFiles(ghs);
        }

        public bool fnDeleteGDSSFiles()
        {
            return fnDeleteFiles(gdss);
        }

        /// <summary>
        /// True when the Hybrid Service is installed and the vendor's server has a newer version.
        /// </summary>
        public bool fnIsGHSUpdateable(out string strInstalledVersion, out string strLatestVersion)
        {
            return fnIsUpdateable(ghs, ApplicationConfiguration.GetInstance().strGHSVersionUrl, out strInstalledVersion, out strLatestVersion);
        }

        public bool fnIsGDSSUpdateable(out string strInstalledVersion, out string strLatestVersion)
        {
            return fnIsUpdateable(gdss, ApplicationConfiguration.GetInstance().strGDSSVersionUrl, out strInstalledVersion, out strLatestVersion);
        }

        private bool fnIsUpdateable(ServiceDefinition service, string strVersionUrl, out string strInstalledVersion, out string strLatestVersion)
        {
            // fnGetVersion gives empty when version.txt is absent and null when reading fails.
            // Either one makes the check below false.
            strInstalledVersion = fnGetVersion(service);
            strLatestVersion = string.Empty;
            try
            {
                using (WebClient webClient = new WebClient())
                {
                    // Trim drops the whitespace or line break around the version text the server
                    // returns.
                    strLatestVersion = webClient.DownloadString(strVersionUrl).Trim();
                }
                // A service with no readable installed version is never reported as updateable,
                // even when the server answers.
                return !string.IsNullOrEmpty(strInstalledVersion) && SiteVersions.fnIsNewer(strInstalledVersion, strLatestVersion);
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                // On a failed download strLatestVersion stays empty.
                return false;
            }
        }

        private bool fnDeleteFiles(ServiceDefinition service)
        {
            try
            {
                // A folder that is already gone counts as deleted, so the result is still true.
                if (Directory.Exists(service.strInstallFolder))
                {
                    Directory.Delete(service.strInstallFolder, true);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// Merges the configuration of the service's last backup into the newly installed one, as
        /// ExistingSitesManager.fnMergeConfigFile does.
        /// </summary>
        private bool fnUpdateSettings(ServiceDefinition service, bool bReplaceValues, bool bAddNewKeys, bool bDeleteOldKeys)
        {
            try
            {
                // This throws KeyNotFoundException when no backup was taken for the service in
                // this process; the catch then returns false.
                string strBackupFolder = dictBackupFolders[service.strServiceName];
                // The old configuration is looked up by the config file's name directly inside the
                // backup folder. It is the first (source) argument, and the new install's config
                // is the second. The three flags pass through unchanged.
                ExistingSitesManager.fnMergeConfigFile(Path.Combine(strBackupFolder, Path.GetFileName(service.strConfigPath)), service.strConfigPath, bReplaceValues, bAddNewKeys, bDeleteOldKeys);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }
    }
}
