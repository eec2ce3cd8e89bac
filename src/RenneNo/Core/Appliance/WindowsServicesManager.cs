using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;
using System.Xml.Linq;
using RenneNo.Core.Common;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;
using RenneNo.Core.Sites;

namespace RenneNo.Core.Appliance
{
    /// <summary>
    /// The appliance's two Windows services, the Hybrid Service (GHS) and the Digital Sign Service (GDSS).
    /// </summary>
    public sealed partial class WindowsServicesManager
    {
        /// <summary>
        /// The Windows service names, which are also the names of the services' programs.
        /// </summary>
        public const string strGHSServiceName = "QuatefenHybridService";
        public const string strGDSSServiceName = "QuatefenDigitalSignService";

        private static readonly Lazy<WindowsServicesManager> instance = new Lazy<WindowsServicesManager>(() => new WindowsServicesManager());

        /// <summary>
        /// One of the two services: its Windows service name, display name, folder under the services
        /// folder, the top folder of its package and the package's URL.
        /// </summary>
        private sealed class ServiceDefinition
        {
            public string strServiceName;
            public string strDisplayName;
            public string strFolderName;
            public string strPackageName;
            public string strDownloadUrl;

            public string strInstallFolder { get { return Path.Combine(ApplicationConfiguration.GetInstance().strServicesFolder, strFolderName); } }
            public string strProgramPath { get { return Path.Combine(strInstallFolder, strServiceName + ".exe"); } }
            public string strConfigPath { get { return strProgramPath + ".config"; } }
            public string strZipPath { get { return Path.Combine(ApplicationConfiguration.GetInstance().strDownloadsFolder, strPackageName + ".zip"); } }
            public string strUnzippedFolder { get { return Path.Combine(ApplicationConfiguration.GetInstance().strDownloadsFolder, strPackageName); } }
        }

        private readonly ServiceDefinition ghs;
        private readonly ServiceDefinition gdss;

        private WindowsServicesManager()
        {
            ApplicationConfiguration applicationConfiguration = ApplicationConfiguration.GetInstance();
            ghs = new ServiceDefinition { strServiceName = strGHSServiceName, strDisplayName = "Quatefen Hybrid Service", strFolderName = "Quatefen Hybrid Service", strPackageName = "GHS", strDownloadUrl = applicationConfiguration.strGHSDownloadUrl };
            gdss = new ServiceDefinition { strServiceName = strGDSSServiceName, strDisplayName = "Quatefen Digital Sign Service Hybrid", strFolderName = "QuatefenDigitalSignServiceHybrid", strPackageName = "GDSS", strDownloadUrl = applicationConfiguration.strGDSSDownloadUrl };
        }

        public static WindowsServicesManager GetInstance()
        {
            return instance.Value;
        }

        /// <summary>
        /// The service a screen names by its service name, display name, folder name or short name
        /// (e.g. "Quatefen Hybrid Service", "QuatefenDigitalSignService", "QuatefenDigitalSignServiceHybrid");
        /// null for any other name.
        /// </summary>
        private ServiceDefinition fnGetService(string strName)
        {
            return new[] { ghs, gdss }.FirstOrDefault(s => new[] { s.strServiceName, s.strDisplayName, s.strFolderName, s.strPackageName }.Contains(strName, StringComparer.OrdinalIgnoreCase));
        }

        public bool isGHSInstalled()
        {
            return fnIsInstalled(ghs);
        }

        public bool isGDSSInstalled()
        {
            return fnIsInstalled(gdss);
        }

        public bool isGHSDownloaded()
        {
            return fnIsDownloaded(ghs);
        }

        public bool isGDSSDownloaded()
        {
            return fnIsDownloaded(gdss);
        }

        /// <summary>
        /// Starts downloading the latest Hybrid Service package (strVersion is not used: callers pass "");
        /// true once started. The handlers are raised on the caller's UI thread.
        /// </summary>
        public bool fnDownloadGHS(DownloadProgressChangedEventHandler progressChanged, AsyncCompletedEventHandler downloadCompleted, string strVersion)
        {
            return fnDownload(ghs, progressChanged, downloadCompleted);
        }

        /// <summary>
        /// Starts downloading the latest Digital Sign Service package, as fnDownloadGHS.
        /// </summary>
        public bool fnDownloadGDSS(DownloadProgressChangedEventHandler progressChanged, AsyncCompletedEventHandler downloadCompleted, string strVersion)
        {
            return fnDownload(gdss, progressChanged, downloadCompleted);
        }

        public bool fnUnzipGHS()
        {
            return fnUnzip(ghs);
        }

        public bool fnUnzipGDSS()
        {
            return fnUnzip(gdss);
        }

        public bool fnMoveGHS()
        {
            return fnMove(ghs);
        }

        public bool fnMoveGDSS()
        {
            return fnMove(gdss);
        }

        public bool fnInstallGHS()
        {
            return fnInstall(ghs);
        }

        public bool fnInstallGDSS()
        {
            return fnInstall(gdss);
        }

        public bool fnVerifyGHS()
        {
            return fnVerify(ghs);
        }

        public bool fnVerifyGDSS()
        {
            return fnVerify(gdss);
        }

        /// <summary>
        /// Copies the site's name, its Manager and GWP Hybrid addresses and the database settings of its
        /// Manager's Web.config into the Hybrid Service's configuration.
        /// </summary>
        public bool fnCopySettings_GHS(QuatefenSite site)
        {
            try
            {
                Dictionary<string, string> dictSettings = new Dictionary<string, string>
                {
                    { "SiteName", site.strSiteName },
                    { "ManagerUrl", fnGetUrl(site.siteManager, string.Empty) },
                    { "GwpHybridUrl", fnGetUrl(site.siteGWPHybrid, "/GWPService.asmx") }
                };
                XDocument webConfig = XDocument.Load(Path.GetFullPath(Path.Combine(ApplicationConfiguration.GetInstance().strVirtualHostsFolder, site.strSiteName, SiteVersions.strManager, "Web.config")));
                foreach (XElement setting in webConfig.Root.Elements("appSettings").Elements("add").Where(a => ((string)a.Attribute("key") ?? string.Empty).StartsWith("db_")))
                {
                    dictSettings[(string)setting.Attribute("key")] = (string)setting.Attribute("value");
                }
                return NewSiteManager.fnTryWriteAppSettings(ghs.strConfigPath, dictSettings);
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// Writes the names of the sites, comma-separated, as the Digital Sign Service's "Sites"; no sites
        /// leave its configuration as it is.
        /// </summary>
        public bool fnCopySettings_GDSS(List<QuatefenSite> listSites)
        {
            if (listSites == null || listSites.Count == 0)
            {
                return true;
            }
            return NewSiteManager.fnTryWriteAppSettings(gdss.strConfigPath, new Dictionary<string, string> { { "Sites", string.Join(",", listSites.Select(s => s.strSiteName)) } });
        }

        public bool fnStartGHS()
        {
            return fnStart(ghs);
        }

        public bool fnStopGHS()
        {
            return fnStop(ghs);
        }

        public bool fnRestartGHS()
        {
            return fnRestart(ghs);
        }

        public bool fnStartGDSS()
        {
            return fnStart(gdss);
        }

        public bool fnStopGDSS()
        {
            return fnStop(gdss);
        }

        public bool fnRestartGDSS()
        {
            return fnRestart(gdss);
        }

        public string fnGetGHSVersion()
        {
            return fnGetVersion(ghs);
        }

        public string fnGetGDSSVersion()
        {
            return fnGetVersion(gdss);
        }

        /// <summary>
        /// The Hybrid Service's state; 0, which is none of the states, when it is not installed or
        /// its state cannot be read.
        /// </summary>
        public ServiceControllerStatus fnGetStatusOfGHS()
        {
            return LorraRixUtil.fnGetServiceStatus(ghs.strServiceName) ?? 0;
        }

        /// <summary>
        /// The Digital Sign Service's state, as fnGetStatusOfGHS.
        /// </summary>
        public ServiceControllerStatus fnGetStatusOfGDSS()
        {
            return LorraRixUtil.fnGetServiceStatus(gdss.strServiceName) ?? 0;
        }

        /// <summary>
        /// The service is registered with Windows.
        /// </summary>
        private bool fnIsInstalled(ServiceDefinition service)
        {
            return LorraRixUtil.fnGetServiceConfig(service.strServiceName).Count > 0;
        }

        /// <summary>
        /// The service's package is in the downloads folder.
        /// </summary>
        private bool fnIsDownloaded(ServiceDefinition service)
        {
            return File.Exists(service.strZipPath);
        }

        /// <summary>
        /// Starts downloading the service's package into the downloads folder. A failed or cancelled
        /// download leaves no package behind, so that it is not taken for a downloaded one later.
        /// </summary>
        private bool fnDownload(ServiceDefinition service, DownloadProgressChangedEventHandler progressChanged, AsyncCompletedEventHandler downloadCompleted)
        {
            try
            {
                string strZipPath = service.strZipPath;
                if (File.Exists(strZipPath))
                {
                    File.Delete(strZipPath);
                }
                GNetworking.fnDownloadFromRemotePath_Async(service.strDownloadUrl, strZipPath, progressChanged, (sender, e) =>
                {
                    if ((e.Cancelled || e.Error != null) && File.Exists(strZipPath))
                    {
                        File.Delete(strZipPath);
                    }
                    downloadCompleted(sender, e);
                });
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// Extracts the package into the downloads folder, where its top folder (GHS/ or GDSS/) must
        /// hold the service's program.
        /// </summary>
        private bool fnUnzip(ServiceDefinition service)
        {
            try
            {
                if (Directory.Exists(service.strUnzippedFolder))
                {
                    Directory.Delete(service.strUnzippedFolder, true);
                }
                ZipFile.ExtractToDirectory(service.strZipPath, ApplicationConfiguration.GetInstance().strDownloadsFolder);
                return File.Exists(Path.Combine(service.strUnzippedFolder, service.strServiceName + ".exe"));
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// Moves the extracted package into the service's folder, replacing what was there.
        /// </summary>
        private bool fnMove(ServiceDefinition service)
        {
            try
            {
                if (Directory.Exists(service.strInstallFolder))
                {
                    Directory.Delete(service.strInstallFolder, true);
                }
                Directory.CreateDirectory(Path.GetDirectoryName(service.strInstallFolder));
                Directory.Move(service.strUnzippedFolder, service.strInstallFolder);
                return File.Exists(service.strProgramPath);
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// Registers the installed program as a Windows service that starts automatically.
        /// </summary>
        private bool fnInstall(ServiceDefinition service)
        {
            try
            {
                return LorraRixUtil.fnCreateService(service.strServiceName, "\"" + Path.GetFullPath(service.strProgramPath) + "\"", service.strDisplayName);
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// The registered service runs the installed program, and that program is there.
        /// </summary>
        private bool fnVerify(ServiceDefinition service)
        {
            try
            {
                string strBinaryPath;
                return LorraRixUtil.fnGetServiceConfig(service.strServiceName).TryGetValue("BINARY_PATH_NAME", out strBinaryPath)
                    && string.Equals(Path.GetFullPath(strBinaryPath.Trim('"')), Path.GetFullPath(service.strProgramPath), StringComparison.OrdinalIgnoreCase)
                    && File.Exists(service.strProgramPath);
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// The installed version from the service's version.txt; empty when it is not installed.
        /// </summary>
        private string fnGetVersion(ServiceDefinition service)
        {
            try
            {
                string strVersionFile = Path.Combine(service.strInstallFolder, "version.txt");
                return File.Exists(strVersionFile) ? File.ReadAllText(strVersionFile).Trim() : string.Empty;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return null;
            }
        }

        private bool fnStart(ServiceDefinition service)
        {
            return LorraRixUtil.fnStartService(service.strServiceName) && fnWaitForStatus(service, ServiceControllerStatus.Running);
        }

        /// <summary>
        /// Stops the service; a service that is already stopped is where this wants it.
        /// </summary>
        private bool fnStop(ServiceDefinition service)
        {
            return LorraRixUtil.fnGetServiceStatus(service.strServiceName) == ServiceControllerStatus.Stopped
                || (LorraRixUtil.fnStopService(service.strServiceName) && fnWaitForStatus(service, ServiceControllerStatus.Stopped));
        }

        /// <summary>
        /// Stops the service when it runs, then starts it.
        /// </summary>
        private bool fnRestart(ServiceDefinition service)
        {
            return (LorraRixUtil.fnGetServiceStatus(service.strServiceName) != ServiceControllerStatus.Running || fnStop(service)) && fnStart(service);
        }

        /// <summary>
        /// Waits up to 30 seconds for the service to reach a state, as ServiceController.WaitForStatus
        /// does: sc.exe returns while a service is still starting or stopping.
        /// </summary>
        private bool fnWaitForStatus(ServiceDefinition service, ServiceControllerStatus status)
        {
            for (int i = 0; i < 60 && LorraRixUtil.fnGetServiceStatus(service.strServiceName) != status; i++)
            {
                Thread.Sleep(500);
            }
            return LorraRixUtil.fnGetServiceStatus(service.strServiceName) == status;
        }

        /// <summary>
        /// The https address of an application's endpoint followed by a path; empty without the application.
        /// </summary>
        private static string fnGetUrl(ApplicationDetails application, string strPath)
        {
            return application == null ? string.Empty : string.Format("https://{0}:{1}{2}", application.strSiteName, application.iPort, strPath);
        }
    }
}
