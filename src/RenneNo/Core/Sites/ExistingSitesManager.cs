using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.InteropServices;
using System.Xml;
using Microsoft.Web.Administration;
using RenneNo.Core.Common;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;

namespace RenneNo.Core.Sites
{
    /// <summary>
    /// The sites already on the appliance: listing, control, removal, logs, checks, fixes and updates.
    /// </summary>
    public partial class ExistingSitesManager
    {
        /// <summary>
        /// IIS configuration and the sites' files are read on a worker while the UI thread changes
        /// them; one lock keeps those calls apart.
        /// </summary>
        private static readonly object objSitesLock = new object();

        /// <summary>
        /// Every site of this tool in IIS: the IIS sites whose root folder is an application folder
        /// "&lt;virtual hosts&gt;/&lt;site&gt;/&lt;application&gt;", grouped by the site's folder name in lower
        /// case and ordered by it, each application with the disk use of its folder. Null when IIS
        /// cannot be read.
        /// </summary>
        public List<QuatefenSite> fnGetAllQuatefenSites()
        {
            try
            {
                lock (objSitesLock)
                {
                    string strVirtualHosts = ApplicationConfiguration.GetInstance().strVirtualHostsFolder;
                    List<string> listNames = new List<string>();
                    using (ServerManager serverManager = new ServerManager())
                    {
                        foreach (Site iisSite in serverManager.Sites)
                        {
                            Application root = iisSite.Applications["/"];
                            VirtualDirectory directory = root == null ? null : root.VirtualDirectories["/"];
                            if (directory == null || string.IsNullOrEmpty(directory.PhysicalPath))
                            {
                                continue;
                            }
                            DirectoryInfo applicationFolder = new DirectoryInfo(Environment.ExpandEnvironmentVariables(directory.PhysicalPath).TrimEnd('/', '\\'));
                            if (SiteVersions.arrApplications.Contains(applicationFolder.Name.ToLowerInvariant()) && applicationFolder.Parent != null
                                && applicationFolder.Parent.Parent != null && fnIsSamePath(applicationFolder.Parent.Parent.FullName, strVirtualHosts))
                            {
                                listNames.Add(applicationFolder.Parent.Name.ToLowerInvariant());
                            }
                        }
                    }
                    List<QuatefenSite> listSites = new List<QuatefenSite>();
                    foreach (string strName in listNames.Distinct().OrderBy(n => n, StringComparer.Ordinal))
                    {
                        QuatefenSite site = fnGetQuatefenSite(strName);
                        if (site == null)
                        {
                            return null;
                        }
                        foreach (ApplicationDetails details in fnGetApplicationDetails(site))
                        {
                            string strFolder = Environment.ExpandEnvironmentVariables(details.strPhysicalPath);
                            long lBytes = Directory.Exists(strFolder) ? Directory.GetFiles(strFolder, "*", SearchOption.AllDirectories).Sum(f => new FileInfo(f).Length) : 0;
                            details.strDiskSpace = Math.Round(lBytes / 1048576.0, 2).ToString();
                        }
                        listSites.Add(site);
                    }
                    return listSites;
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return null;
            }
        }

        /// <summary>
        /// Builds a site from IIS: each IIS site whose root folder is
        /// "&lt;virtual hosts&gt;/&lt;site&gt;/&lt;application&gt;" is that application of the site. Null
        /// when IIS cannot be read.
        /// </summary>
        public QuatefenSite fnGetQuatefenSite(string strSiteName)
        {
            try
            {
                QuatefenSite site = new QuatefenSite { strSiteName = strSiteName };
                using (ServerManager serverManager = new ServerManager())
                {
                    foreach (Site iisSite in serverManager.Sites)
                    {
                        Application root = iisSite.Applications["/"];
                        VirtualDirectory directory = root == null ? null : root.VirtualDirectories["/"];
                        string strApplication = directory == null ? null : SiteVersions.arrApplications.FirstOrDefault(a => fnIsSamePath(directory.PhysicalPath, Path.Combine(ApplicationConfiguration.GetInstance().strVirtualHostsFolder, strSiteName, a)));
                        if (strApplication == null)
                        {
                            continue;
                        }
                        Binding binding = iisSite.Bindings.FirstOrDefault(b => b.Protocol == "https") ?? iisSite.Bindings.FirstOrDefault();
                        ApplicationDetails details = new ApplicationDetails
                        {
                            strSiteName = iisSite.Name,
                            iPort = binding == null || binding.EndPoint == null ? 0 : binding.EndPoint.Port,
                            strPhysicalPath = directory.PhysicalPath,
                            strAppPoolName = root.ApplicationPoolName,
                            certificate = fnGetCertificateDetails(binding)
                        };
                        string strVersionFile = Path.Combine(Environment.ExpandEnvironmentVariables(directory.PhysicalPath), "version.txt");
                        details.strVersion = File.Exists(strVersionFile) ? File.ReadAllText(strVersionFile).Trim() : string.Empty;
                        switch (Array.IndexOf(SiteVersions.arrApplications, strApplication))
                        {
                            case 0: site.siteManager = details; break;
                            case 1: site.siteGWA = details; break;
                            case 2: site.siteGWPHybrid = details; break;
                            case 3: site.siteHybridTools = details; break;
                            case 4: site.siteWorkspace = details; break;
                            default: site.siteAdAuth = details; break;
                        }
                    }
                }
                ApplicationDetails main = site.siteManager ?? site.siteGWA;
                site.strDomainName = main == null || main.strSiteName.IndexOf('.') < 0 ? string.Empty : main.strSiteName.Substring(main.strSiteName.IndexOf('.') + 1);
                return site;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return null;
            }
        }

        /// <summary>
        /// Whether the binding's certificate is in the machine's store, and until when it is valid.
        /// </summary>
        private static CertificateDetails fnGetCertificateDetails(Binding binding)
        {
            CertificateDetails details = new CertificateDetails();
            if (binding == null || binding.CertificateHash == null)
            {
                return details;
            }
            using (X509Store store = new X509Store(string.IsNullOrEmpty(binding.CertificateStoreName) ? "My" : binding.CertificateStoreName, StoreLocation.LocalMachine))
            {
                store.Open(OpenFlags.ReadOnly);
                X509Certificate2Collection found = store.Certificates.Find(X509FindType.FindByThumbprint, BitConverter.ToString(binding.CertificateHash).Replace("-", string.Empty), false);
                details.bHasCertificate = found.Count > 0;
                details.certificateExpiryDate = found.Count > 0 ? found[0].NotAfter : DateTime.MinValue;
            }
            return details;
        }

        /// <summary>
        /// Compares two folder paths as Windows does: full paths, any separators, without regard to case.
        /// </summary>
        private static bool fnIsSamePath(string strPath, string strOther)
        {
            Func<string, string> normalise = p => Path.GetFullPath(Environment.ExpandEnvironmentVariables(p)).Replace('\\', '/').TrimEnd('/');
            return !string.IsNullOrEmpty(strPath) && string.Equals(normalise(strPath), normalise(strOther), StringComparison.OrdinalIgnoreCase);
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

        /// <summary>
        /// The state of the site's IIS sites: Started when all are started, else the state of the
        /// first that is not. Null when IIS cannot tell or has none of them.
        /// </summary>
        public ObjectState? fnGetStatusOfSite(QuatefenSite site)
        {
            try
            {
                lock (objSitesLock)
                {
                    using (ServerManager serverManager = new ServerManager())
                    {
                        List<ObjectState> listStates = fnGetApplicationDetails(site).Select(a => serverManager.Sites[a.strSiteName]).Where(s => s != null).Select(s => s.State).ToList();
                        if (listStates.Count == 0)
                        {
                            return null;
                        }
                        return listStates.All(s => s == ObjectState.Started) ? ObjectState.Started : listStates.First(s => s != ObjectState.Started);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return null;
            }
        }

        /// <summary>
        /// Starts each of the site's IIS sites; true when all are started.
        /// </summary>
        public bool fnStartGivenSite(QuatefenSite site)
        {
            return fnChangeSiteState(site, true);
        }

        /// <summary>
        /// Stops each of the site's IIS sites; true when all are stopped.
        /// </summary>
        public bool fnStopGivenSite(QuatefenSite site)
        {
            return fnChangeSiteState(site, false);
        }

        /// <summary>
        /// Stops the site's IIS sites and starts them again; true when all are started.
        /// </summary>
        public bool fnRestartGivenSite(QuatefenSite site)
        {
            return fnChangeSiteState(site, false) && fnChangeSiteState(site, true);
        }

        /// <summary>
        /// Backs the site's folders, the IIS configuration and the HOSTS file up to
        /// "&lt;removed sites backups&gt;/&lt;site&gt;/&lt;today's short date with '_' for '/'&gt;", then removes
        /// the site's IIS sites and pools, its Digital Sign Service entry, its HOSTS lines and its
        /// folders. Nothing is removed when the backup fails.
        /// </summary>
        public bool fnRemoveSite(QuatefenSite site)
        {
            try
            {
                lock (objSitesLock)
                {
                    ApplicationConfiguration configuration = ApplicationConfiguration.GetInstance();
                    string strBackup = Path.Combine(configuration.strRemoveSiteBackupRoot, site.strSiteName, DateTime.Now.ToShortDateString().Replace("/", "_"));
                    string[] arrSiteFolders = { Path.Combine(configuration.strVirtualHostsFolder, site.strSiteName), Path.Combine(configuration.strApplianceFolder, site.strSiteName) };
                    foreach (string strFolder in arrSiteFolders.Where(Directory.Exists))
                    {
                        fnCopyFolder(strFolder, Path.Combine(strBackup, Path.GetFileName(Path.GetDirectoryName(Path.GetFullPath(strFolder)))));
                    }
                    foreach (string strFile in new[] { Path.Combine(configuration.strSystemFolder, "inetsrv/config/applicationHost.config"), configuration.strHostsFilePath }.Where(File.Exists))
                    {
                        File.Copy(strFile, Path.Combine(strBackup, Path.GetFileName(strFile)), true);
                    }
                    LogHelper.fnLogInfo(string.Format("Site '{0}' backed up to '{1}'.", site.strSiteName, strBackup));

                    List<ApplicationDetails> listDetails = fnGetApplicationDetails(site).ToList();
                    NewSiteManager.fnRemoveFromIIS(listDetails.Select(d => d.strSiteName), listDetails.Select(d => d.strAppPoolName));
                    NewSiteManager.fnChangeDigitalSignSites(site.strSiteName, false);
                    NewSiteManager.fnWriteHostEntries(site.strSiteName, new string[0]);
                    arrSiteFolders.Where(Directory.Exists).ToList().ForEach(f => Directory.Delete(f, true));
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// Turns the site's debug logs on when they are off and off when they are on: appSetting
        /// "debug_logs" of each application's Web.config and the root level of its log4net.config.
        /// </summary>
        public bool fnEnableDisableDebugLogs(QuatefenSite site)
        {
            try
            {
                lock (objSitesLock)
                {
                    bool bEnable = !fnAreDebugLogsEnabled(site);
                    foreach (ApplicationDetails details in fnGetApplicationDetails(site))
                    {
                        string strFolder = Environment.ExpandEnvironmentVariables(details.strPhysicalPath);
                        NewSiteManager.fnWriteAppSettings(Path.Combine(strFolder, "Web.config"), new Dictionary<string, string> { { "debug_logs", bEnable ? "true" : "false" } });
                        if (File.Exists(Path.Combine(strFolder, "log4net.config")))
                        {
                            NewSiteManager.fnUpdateXml(Path.Combine(strFolder, "log4net.config"), xmlDocument => ((XmlElement)xmlDocument.SelectSingleNode("log4net/root/level")).SetAttribute("value", bEnable ? "DEBUG" : "INFO"));
                        }
                    }
                    LogHelper.fnLogInfo(string.Format("Debug logs of site '{0}' {1}.", site.strSiteName, bEnable ? "enabled" : "disabled"));
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// Whether appSetting "debug_logs" of the site's first application (Manager, else GWA, …)
        /// is true.
        /// </summary>
        public bool fnAreDebugLogsEnabled(QuatefenSite site)
        {
            try
            {
                lock (objSitesLock)
                {
                    XmlDocument xmlDocument = new XmlDocument();
                    using (FileStream stream = File.OpenRead(Path.Combine(Environment.ExpandEnvironmentVariables(fnGetApplicationDetails(site).First().strPhysicalPath), "Web.config")))
                    {
                        xmlDocument.Load(stream);
                    }
                    XmlElement add = (XmlElement)xmlDocument.SelectSingleNode("configuration/appSettings/add[@key='debug_logs']");
                    return add != null && add.GetAttribute("value").Equals("true", StringComparison.OrdinalIgnoreCase);
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// Opens each log file of the site's applications ("&lt;application&gt;/logs/*.log") with
        /// explorer.exe; null when there is none.
        /// </summary>
        public bool? fnOpenDebugLogs(QuatefenSite site)
        {
            try
            {
                List<string> listFiles = fnGetApplicationDetails(site).Select(a => Path.Combine(Environment.ExpandEnvironmentVariables(a.strPhysicalPath), "logs"))
                    .Where(Directory.Exists).SelectMany(f => Directory.GetFiles(f, "*.log")).ToList();
                if (listFiles.Count == 0)
                {
                    return null;
                }
                return listFiles.Select(f => LorraRixUtil.fnRunProcess("explorer.exe", "\"" + f + "\"", @".\")).ToList().All(o => o != null);
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// Zips the logs folders of the site's applications, each under its application's name, and
        /// mails them with the reason to the support address of the settings.
        /// </summary>
        public bool fnCollectAndSendDebugLogs(QuatefenSite site, string strReason)
        {
            string strStaging = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            try
            {
                string strSiteFolder = Path.Combine(strStaging, site.strSiteName);
                Directory.CreateDirectory(strSiteFolder);
                foreach (ApplicationDetails details in fnGetApplicationDetails(site))
                {
                    string strLogs = Path.Combine(Environment.ExpandEnvironmentVariables(details.strPhysicalPath), "logs");
                    if (Directory.Exists(strLogs))
                    {
                        fnCopyFolder(strLogs, Path.Combine(strSiteFolder, Path.GetFileName(Path.GetFullPath(details.strPhysicalPath).TrimEnd('/', '\\'))));
                    }
                }
                return GLogManager.GetLogManager().fnMailFolderToSupport(string.Format("Debug logs of site '{0}' from {1}", site.strSiteName, Environment.MachineName), strReason, strSiteFolder);
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
            finally
            {
                if (Directory.Exists(strStaging))
                {
                    Directory.Delete(strStaging, true);
                }
            }
        }

        /// <summary>
        /// The site's applications that are installed, Manager first.
        /// </summary>
        private static IEnumerable<ApplicationDetails> fnGetApplicationDetails(QuatefenSite site)
        {
            return fnGetApplications(site).Select(a => a.Value);
        }

        /// <summary>
        /// Starts or stops each of the site's IIS sites; true when all reached the state.
        /// </summary>
        private bool fnChangeSiteState(QuatefenSite site, bool bStart)
        {
            try
            {
                lock (objSitesLock)
                {
                    using (ServerManager serverManager = new ServerManager())
                    {
                        List<Site> listSites = fnGetApplicationDetails(site).Select(a => serverManager.Sites[a.strSiteName]).ToList();
                        if (listSites.Count == 0 || listSites.Contains(null))
                        {
                            return false;
                        }
                        return listSites.Select(s => bStart ? s.Start() : s.Stop()).ToList().All(s => s == (bStart ? ObjectState.Started : ObjectState.Stopped));
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// Copies a folder with everything in it, reading files that others still write.
        /// </summary>
        internal static void fnCopyFolder(string strSource, string strTarget)
        {
            foreach (string strFile in Directory.GetFiles(strSource, "*", SearchOption.AllDirectories))
            {
                string strCopy = Path.Combine(strTarget, strFile.Substring(strSource.Length).TrimStart('/', '\\'));
                Directory.CreateDirectory(Path.GetDirectoryName(strCopy));
                using (FileStream source = new FileStream(strFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (FileStream target = File.Create(strCopy))
                {
                    source.CopyTo(target);
                }
            }
        }
    }
}
