using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using System.Xml;
using KSecure;
using Microsoft.Web.Administration;
using RenneNo.Core.Appliance;
using RenneNo.Core.Common;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;

namespace RenneNo.Core.Sites
{
    /// <summary>
    /// The checking session of a site, its checks and their fixes. The checks look at what the
    /// add-site process made (NewSiteManager) and the fixes repair it with the same code. The
    /// checks of one session run at once on one instance: each works on its own, then writes its
    /// own part of the session's result under a lock.
    /// </summary>
    public partial class ExistingSitesManager
    {
        private readonly object objCheckingSessionLock = new object();
        private ExistingSiteChecksResult checkingSession;

        /// <summary>
        /// The URL keys of every application's Web.config, without and with Workspace.
        /// </summary>
        private static readonly string[] arrUrlKeys = { "manager_url", "gwa_url", "gwp_hybrid_url" };
        private const string strWorkspaceUrlKey = "workspace_url";

        public void fnStartNewCheckingSession(string strSiteName)
        {
            try
            {
                LogHelper.fnLogInfo(string.Format("Starting a checking session for the site '{0}'.", strSiteName));
                lock (objCheckingSessionLock)
                {
                    checkingSession = new ExistingSiteChecksResult();
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// What the session's checks have found so far; the session stays open for the others.
        /// </summary>
        public ExistingSiteChecksResult fnEndCheckingSession()
        {
            lock (objCheckingSessionLock)
            {
                return checkingSession;
            }
        }

        #region Checks

        /// <summary>
        /// The appliance's folders shared by all sites: the appliance folder and the virtual hosts.
        /// </summary>
        public void fnCheckCommonDirectoriesExist()
        {
            bool bExist = fnRunCheck(() => fnLogFailures("Missing folders", fnGetCommonDirectories().Where(f => !Directory.Exists(f)).ToList()).Count == 0, false);
            fnWriteSession(r => r.hasCommonDirectories = bExist);
        }

        /// <summary>
        /// Every endpoint of the site is an IIS site; an application folder of the site that no IIS
        /// site serves counts as a missing endpoint too.
        /// </summary>
        public void fnCheckEndpointsExist(QuatefenSite site)
        {
            List<string> listMissing = fnRunCheck(() =>
            {
                using (ServerManager serverManager = new ServerManager())
                {
                    return fnFindMissingEndpoints(serverManager, site);
                }
            }, new List<string> { site.strSiteName });
            fnWriteSession(r => r.listMissingEndpoints = fnLogFailures("Endpoints missing from IIS", listMissing));
        }

        /// <summary>
        /// Each endpoint's root folder in IIS is set and exists.
        /// </summary>
        public void fnCheckEndpointsPhysicalPaths(QuatefenSite site)
        {
            List<string> listMissing = fnRunCheck(() => fnForEachIISSite(site, (iisSite, application) =>
            {
                string strPath = iisSite.Applications["/"] == null || iisSite.Applications["/"].VirtualDirectories["/"] == null ? null : iisSite.Applications["/"].VirtualDirectories["/"].PhysicalPath;
                return !string.IsNullOrEmpty(strPath) && Directory.Exists(Environment.ExpandEnvironmentVariables(strPath));
            }), new List<string> { site.strSiteName });
            fnWriteSession(r => r.listMissingPhysicalPaths = fnLogFailures("Endpoints without their folder", listMissing));
        }

        /// <summary>
        /// Each endpoint has an https binding for its host, whose certificate is in the machine's
        /// store and which has SNI.
        /// </summary>
        public void fnCheckBindings(QuatefenSite site)
        {
            List<string> listMissingBindings = new List<string>(), listMissingSsl = new List<string>(), listMissingSni = new List<string>();
            fnRunCheck(() => fnForEachIISSite(site, (iisSite, application) =>
            {
                Binding binding = fnGetHttpsBinding(iisSite);
                if (binding == null)
                {
                    listMissingBindings.Add(iisSite.Name);
                    return true;
                }
                if (binding.CertificateHash == null || !fnIsInMachineStore(binding))
                {
                    listMissingSsl.Add(iisSite.Name);
                }
                if ((binding.SslFlags & SslFlags.Sni) == 0)
                {
                    listMissingSni.Add(iisSite.Name);
                }
                return true;
            }), new List<string>());
            fnWriteSession(r =>
            {
                r.listMissingBindings = fnLogFailures("Endpoints without an https binding", listMissingBindings);
                r.listMissingSsl = fnLogFailures("Endpoints without their certificate", listMissingSsl);
                r.listMissingSni = fnLogFailures("Endpoints without SNI", listMissingSni);
            });
        }

        /// <summary>
        /// The site's folders: its folder of virtual hosts, its appliance folder and there its
        /// "appliance" and "appliance/templates" folders.
        /// </summary>
        public void fnCheckSiteDirectoriesExist(QuatefenSite site)
        {
            bool bExist = fnRunCheck(() => fnLogFailures("Missing folders", fnGetSiteDirectories(site).Where(f => !Directory.Exists(f)).ToList()).Count == 0, false);
            fnWriteSession(r => r.hasSiteDirectories = bExist);
        }

        /// <summary>
        /// Each endpoint's IIS site runs in its application pool, which exists and runs as its
        /// ApplicationPoolIdentity (the "secured user" of the endpoint).
        /// </summary>
        public void fnCheckAppPoolUsersExist(QuatefenSite site)
        {
            List<string> listMissing = fnRunCheck(() =>
            {
                using (ServerManager serverManager = new ServerManager())
                {
                    List<string> listFailed = fnFindMissingEndpoints(serverManager, site);
                    listFailed.AddRange(fnForEachIISSite(site, (iisSite, application) =>
                    {
                        ApplicationPool pool = serverManager.ApplicationPools[iisSite.Applications["/"].ApplicationPoolName ?? string.Empty];
                        return pool != null && pool.ProcessModel.IdentityType == ProcessModelIdentityType.ApplicationPoolIdentity;
                    }, serverManager));
                    return listFailed;
                }
            }, new List<string> { site.strSiteName });
            fnWriteSession(r => r.listMissingAppPoolUsers = fnLogFailures("Endpoints without their application pool's user", listMissing));
        }

        /// <summary>
        /// Lists the rights (icacls) of each application's folder and of the site's appliance folder:
        /// each grants its endpoint's pool identity modify rights, inherited by files and folders.
        /// </summary>
        public void fnCheckPermissions(QuatefenSite site)
        {
            List<string> listMissing = fnRunCheck(() =>
            {
                string strSiteApplianceFolder = Path.Combine(ApplicationConfiguration.GetInstance().strApplianceFolder, site.strSiteName);
                Dictionary<string, string> dictRights = new Dictionary<string, string>();
                List<string> listFailed = new List<string>();
                foreach (KeyValuePair<string, ApplicationDetails> application in fnGetApplications(site))
                {
                    string strIdentity = @"IIS AppPool\" + application.Value.strSiteName;
                    foreach (string strFolder in new[] { NewSiteManager.fnGetApplicationFolder(site.strSiteName, application.Key), strSiteApplianceFolder })
                    {
                        if (!dictRights.ContainsKey(strFolder))
                        {
                            dictRights[strFolder] = LorraRixUtil.fnRunProcess("icacls.exe", "\"" + strFolder + "\"", @".\") ?? string.Empty;
                        }
                        if (!Regex.IsMatch(dictRights[strFolder], Regex.Escape(strIdentity) + @":(\(I\))?\(OI\)\(CI\)\((M|F)\)", RegexOptions.IgnoreCase))
                        {
                            listFailed.Add(strFolder + ": " + strIdentity);
                        }
                    }
                }
                return listFailed;
            }, new List<string> { site.strSiteName });
            fnWriteSession(r => r.missingPermissions = fnLogFailures("Missing rights", listMissing));
        }

        /// <summary>
        /// The HOSTS file maps every endpoint's host.
        /// </summary>
        public void fnCheckHostsFileEntries(QuatefenSite site)
        {
            List<string> listMissing = fnRunCheck(() =>
            {
                string strHostsFile = ApplicationConfiguration.GetInstance().strHostsFilePath;
                HashSet<string> setHosts = new HashSet<string>((File.Exists(strHostsFile) ? File.ReadAllLines(strHostsFile) : new string[0])
                    .Where(l => !l.TrimStart().StartsWith("#")).SelectMany(l => fnSplit(l).Skip(1)), StringComparer.OrdinalIgnoreCase);
                return fnGetApplications(site).Select(a => a.Value.strSiteName).Where(h => !setHosts.Contains(h)).ToList();
            }, new List<string> { site.strSiteName });
            fnWriteSession(r => r.isHostsFileConfigured = fnLogFailures("Hosts missing from the HOSTS file", listMissing).Count == 0);
        }

        /// <summary>
        /// What the Fix Web.config screen checks, in each application's Web.config: each URL key
        /// answers an HTTP request with 200 (HEAD, GET for a web service), and for a site with
        /// Workspace the Manager's MongoDB values connect. Manager, GWA, GWP Hybrid and Hybrid Tools
        /// are always checked, Workspace and AD Auth when the site has them.
        /// </summary>
        public void fnCheckWebConfigs(QuatefenSite site)
        {
            WebConfigCheckResult[] arrResults = fnRunCheck(() =>
            {
                ApplicationDetails[] arrDetails = fnGetDetails(site);
                Dictionary<string, bool> dictAnswers = new Dictionary<string, bool>();
                return SiteVersions.arrApplications.Select((a, i) => i < 4 || arrDetails[i] != null ? fnCheckWebConfig(site, a, dictAnswers) : null).ToArray();
            }, SiteVersions.arrApplications.Select((a, i) => i < 4 ? new WebConfigCheckResult { dictValues = { { "Web.config", false } } } : null).ToArray());
            fnWriteSession(r =>
            {
                r.manager = arrResults[0];
                r.gwa = arrResults[1];
                r.gwpHybrid = arrResults[2];
                r.hybridTools = arrResults[3];
                r.workspace = arrResults[4];
                r.adauth = arrResults[5];
            });
        }

        /// <summary>
        /// The site's QuatefenConfig.xml can be read and holds complete e-mail settings of its server
        /// type (Exchange or SMTP; none chosen yet is not complete), passwords that decrypt included.
        /// </summary>
        public void fnCheckQuatefenConfig(QuatefenSite site)
        {
            QuatefenConfigCheckResult result = fnRunCheck(() =>
            {
                XmlDocument xmlDocument = fnLoadXml(Path.Combine(NewSiteManager.fnGetApplianceFolder(site.strSiteName), "QuatefenConfig.xml"));
                string[] arrParents = { "quatefen_config", "general" };
                Func<string, string> read = t => GXmlWorker.fnReadTagValueFromXml(xmlDocument, t, arrParents).Trim();
                Func<string, bool> decrypts = t => { string strPlain; return SymmIOS.Decrypt(read(t), Constants.IOSEXCHANGE, out strPlain) && strPlain.Length > 0; };
                int iPort;
                string strType = read("emailservertype");
                return new QuatefenConfigCheckResult
                {
                    bFileReadable = xmlDocument.SelectSingleNode("quatefen_config/general") != null,
                    bEmailSettingsComplete = strType == "0" ? new[] { "exchange_url", "exchange_user" }.All(t => read(t).Length > 0) && decrypts("exchange_secured_password")
                        : strType == "1" && new[] { "smtpserver", "smtploginid", "smtp_mail_from", "smtp_mail_from_displayName" }.All(t => read(t).Length > 0) && int.TryParse(read("smtpport"), out iPort) && iPort > 0 && decrypts("smtp_secured_password")
                };
            }, new QuatefenConfigCheckResult());
            if (!result.fnConsolidatedResult())
            {
                LogHelper.fnLogInfo(string.Format("QuatefenConfig.xml of '{0}': readable {1}, e-mail settings complete {2}.", site.strSiteName, result.bFileReadable, result.bEmailSettingsComplete));
            }
            fnWriteSession(r => r.quatefenConfigResult = result);
        }

        /// <summary>
        /// Each application's log4net.config is a log4net configuration with an appender.
        /// </summary>
        public void fnCheckLog4Net(QuatefenSite site)
        {
            bool bCorrect = fnRunCheck(() => fnLogFailures("Applications with a broken log4net.config", fnFindBrokenLog4Net(site)).Count == 0, false);
            fnWriteSession(r => r.isLog4netCorrect = bCorrect);
        }

        /// <summary>
        /// Each endpoint answers a request for its root, https on its host and port, with 200.
        /// </summary>
        public void fnCheckWebsiteResponse(QuatefenSite site)
        {
            List<string> listNotReachable = fnRunCheck(() => fnGetApplications(site).Select(a => fnGetEndpointUrl(a.Value, "/")).Where(u => !fnAnswers(u, "GET")).ToList(), new List<string> { site.strSiteName });
            fnWriteSession(r => r.listNotReachableWebsites = fnLogFailures("Endpoints that did not answer", listNotReachable));
        }

        /// <summary>
        /// The web services of GWP Hybrid (GWPService.asmx) and Hybrid Tools (hybridtools.asmx)
        /// answer with 200.
        /// </summary>
        public void fnCheckWebServices(QuatefenSite site)
        {
            bool bGwp = fnRunCheck(() => site.siteGWPHybrid != null && fnAnswers(fnGetEndpointUrl(site.siteGWPHybrid, "/GWPService.asmx"), "GET"), false);
            bool bHybridTools = fnRunCheck(() => site.siteHybridTools != null && fnAnswers(fnGetEndpointUrl(site.siteHybridTools, "/hybridtools.asmx"), "GET"), false);
            fnWriteSession(r =>
            {
                r.isGwpWebServiceConfigured = bGwp;
                r.isHybridToolsWebServiceConfigured = bHybridTools;
            });
        }

        #endregion

        #region Automatic fixes

        /// <summary>
        /// Creates the common and the site's folders that are missing.
        /// </summary>
        public bool fnFixMissingDirectories(QuatefenSite site)
        {
            return fnRunCheck(() =>
            {
                foreach (string strFolder in fnGetCommonDirectories().Concat(fnGetSiteDirectories(site)))
                {
                    Directory.CreateDirectory(strFolder);
                }
                LogHelper.fnLogInfo(string.Format("Created the missing folders of the site '{0}'.", site.strSiteName));
                return true;
            }, false);
        }

        /// <summary>
        /// Gives each endpoint its application pool again (created as the add-site process does
        /// when missing, with ApplicationPoolIdentity). Endpoints missing from IIS are listed: their
        /// users cannot be added.
        /// </summary>
        public bool fnFixMissingAppPoolUsers(QuatefenSite site, out List<string> listMissingEndpoints)
        {
            List<string> listMissing = new List<string>();
            bool bFixed = fnRunCheck(() =>
            {
                using (ServerManager serverManager = new ServerManager())
                {
                    listMissing.AddRange(fnFindMissingEndpoints(serverManager, site));
                    fnForEachIISSite(site, (iisSite, application) => fnSetAppPool(serverManager, iisSite) != null, serverManager);
                    serverManager.CommitChanges();
                }
                return listMissing.Count == 0;
            }, false);
            listMissingEndpoints = listMissing;
            return bFixed;
        }

        /// <summary>
        /// Grants the rights again as the add-site process does.
        /// </summary>
        public bool fnFixMissingPermissions(QuatefenSite site)
        {
            return fnRunCheck(() =>
            {
                string strError = NewSiteManager.fnChangeRights(fnToConfiguration(site), true);
                LogHelper.fnLogInfo(strError ?? string.Format("Granted the rights of the site '{0}' again.", site.strSiteName));
                return strError == null;
            }, false);
        }

        /// <summary>
        /// Writes the site's block of the HOSTS file again with every endpoint's host, keeping the
        /// hosts the block already has.
        /// </summary>
        public bool fnFixHostsFile(QuatefenSite site)
        {
            return fnRunCheck(() =>
            {
                string strHostsFile = ApplicationConfiguration.GetInstance().strHostsFilePath;
                string strBegin = string.Format("# Quatefen {0} begin", site.strSiteName), strEnd = string.Format("# Quatefen {0} end", site.strSiteName);
                IEnumerable<string> blockHosts = (File.Exists(strHostsFile) ? File.ReadAllLines(strHostsFile) : new string[0])
                    .SkipWhile(l => l.Trim() != strBegin).Skip(1).TakeWhile(l => l.Trim() != strEnd).SelectMany(l => fnSplit(l).Skip(1));
                NewSiteManager.fnWriteHostEntries(site.strSiteName, blockHosts.Concat(fnGetApplications(site).Select(a => a.Value.strSiteName)).Distinct(StringComparer.OrdinalIgnoreCase).ToList());
                return true;
            }, false);
        }

        /// <summary>
        /// Restores each broken log4net.config from the site's release on the vendor's server.
        /// </summary>
        public bool fnFixLog4Net(QuatefenSite site)
        {
            return fnRunCheck(() =>
            {
                using (WebClient webClient = new WebClient())
                {
                    foreach (string strApplication in fnFindBrokenLog4Net(site))
                    {
                        webClient.DownloadFile(SiteVersions.fnGetReleaseUrl(site.strSiteName) + strApplication + "/log4net.config", Path.Combine(NewSiteManager.fnGetApplicationFolder(site.strSiteName, strApplication), "log4net.config"));
                        LogHelper.fnLogInfo(string.Format("Restored log4net.config of '{0}' from the release.", strApplication));
                    }
                }
                return fnFindBrokenLog4Net(site).Count == 0;
            }, false);
        }

        #endregion

        #region Fix screens

        /// <summary>
        /// Adds the certificate to the machine's store, then, with the endpoints stopped, sets each
        /// endpoint's folder and binds the certificate on its https binding with SNI (an endpoint
        /// missing from IIS is added again with its pool), and starts the endpoints again.
        /// </summary>
        public bool fnFixEndpoints(QuatefenSite site, FixEndpoints fixEndpoints)
        {
            return fnRunCheck(() =>
            {
                string strPassword, strMessage;
                NewSiteConfiguration configuration = fnToConfiguration(site);
                if (!SymmIOS.Decrypt(fixEndpoints.strCertificateSecuredPassword, Constants.IOSEXCHANGE, out strPassword))
                {
                    return false;
                }
                configuration.fnSetCertificate(fixEndpoints.strCertificatePath, strPassword);
                NewSiteManager.GetInstance().fnInstallCertificate(configuration, out strMessage);
                if (configuration.certificate == null || !string.IsNullOrEmpty(strMessage))
                {
                    return false;
                }
                string[] arrPaths = { fixEndpoints.strManagerPath, fixEndpoints.strGwaPath, fixEndpoints.strGwpHybridPath, fixEndpoints.strHybridToolsPath, fixEndpoints.strWorkspacePath, fixEndpoints.strAdAuthPath };
                ApplicationDetails[] arrDetails = fnGetDetails(site);
                List<string> listFixed = new List<string>();
                using (ServerManager serverManager = new ServerManager())
                {
                    for (int i = 0; i < arrPaths.Length; i++)
                    {
                        if (arrDetails[i] == null || string.IsNullOrEmpty(arrPaths[i]))
                        {
                            continue;
                        }
                        Site iisSite = serverManager.Sites[arrDetails[i].strSiteName];
                        if (iisSite == null)
                        {
                            iisSite = serverManager.Sites.Add(arrDetails[i].strSiteName, "https", string.Format("*:{0}:{1}", arrDetails[i].iPort, arrDetails[i].strSiteName), arrPaths[i]);
                            fnSetAppPool(serverManager, iisSite);
                        }
                        iisSite.Stop();
                        iisSite.Applications["/"].VirtualDirectories["/"].PhysicalPath = arrPaths[i];
                        Binding binding = fnGetHttpsBinding(iisSite) ?? iisSite.Bindings.Add(string.Format("*:{0}:{1}", arrDetails[i].iPort, arrDetails[i].strSiteName), "https");
                        binding.CertificateHash = configuration.certificate.GetCertHash();
                        binding.CertificateStoreName = "My";
                        binding.SslFlags |= SslFlags.Sni;
                        arrDetails[i].strPhysicalPath = arrPaths[i];
                        arrDetails[i].certificate = new CertificateDetails { bHasCertificate = true, certificateExpiryDate = configuration.certificate.NotAfter };
                        listFixed.Add(iisSite.Name);
                    }
                    serverManager.CommitChanges();
                    listFixed.ForEach(s => serverManager.Sites[s].Start());
                }
                LogHelper.fnLogInfo(string.Format("Set the folders and the certificate of the endpoints {0}.", string.Join(", ", listFixed)));
                return true;
            }, false);
        }

        /// <summary>
        /// Writes the URLs into every application's Web.config and, given them, the MongoDB values
        /// (server "host:port", user, password), encrypted, into the Manager's.
        /// </summary>
        public bool fnFixWebConfig(QuatefenSite site, FixWebConfig fixWebConfig)
        {
            return fnRunCheck(() =>
            {
                Dictionary<string, string> dictUrls = new Dictionary<string, string> { { "manager_url", fixWebConfig.strManagerUrl }, { "gwa_url", fixWebConfig.strGwaUrl }, { "gwp_hybrid_url", fixWebConfig.strGwpHybridUrl } };
                if (fixWebConfig.strWorkspaceUrl != null)
                {
                    dictUrls[strWorkspaceUrlKey] = fixWebConfig.strWorkspaceUrl;
                }
                foreach (string strWebConfig in SiteVersions.arrApplications.Select(a => Path.Combine(NewSiteManager.fnGetApplicationFolder(site.strSiteName, a), "Web.config")).Where(File.Exists))
                {
                    NewSiteManager.fnWriteAppSettings(strWebConfig, dictUrls);
                }
                if (fixWebConfig.strMongoServer != null)
                {
                    int iColon = fixWebConfig.strMongoServer.LastIndexOf(':');
                    NewSiteManager.fnWriteAppSettings(Path.Combine(NewSiteManager.fnGetApplicationFolder(site.strSiteName, SiteVersions.strManager), "Web.config"), new Dictionary<string, string>
                    {
                        { "db_server", ConfigReader.ConfigReader.EncryptText(iColon < 0 ? fixWebConfig.strMongoServer : fixWebConfig.strMongoServer.Substring(0, iColon)) },
                        { "db_port", ConfigReader.ConfigReader.EncryptText(iColon < 0 ? string.Empty : fixWebConfig.strMongoServer.Substring(iColon + 1)) },
                        { "db_username", ConfigReader.ConfigReader.EncryptText(fixWebConfig.strMongoUser) },
                        { "db_password", ConfigReader.ConfigReader.EncryptText(fixWebConfig.strMongoPassword) }
                    });
                }
                LogHelper.fnLogInfo(string.Format("Wrote new values into the Web.config files of the site '{0}'.", site.strSiteName));
                return true;
            }, false);
        }

        /// <summary>
        /// Writes the e-mail settings into the site's QuatefenConfig.xml as the add-site process does.
        /// </summary>
        public bool fnFixQuatefenConfig(QuatefenSite site, FixQuatefenConfig fixQuatefenConfig)
        {
            return fnRunCheck(() =>
            {
                NewSiteManager.fnWriteEmailSettings(fixQuatefenConfig.emailSettings, Path.Combine(NewSiteManager.fnGetApplianceFolder(site.strSiteName), "QuatefenConfig.xml"));
                LogHelper.fnLogInfo(string.Format("Wrote new e-mail settings into QuatefenConfig.xml of the site '{0}'.", site.strSiteName));
                return true;
            }, false);
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Runs a check or fix: its failure value when it throws.
        /// </summary>
        private static T fnRunCheck<T>(Func<T> check, T failure, [CallerMemberName] string strCheck = "")
        {
            try
            {
                return check();
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", typeof(ExistingSitesManager), strCheck), ex);
                return failure;
            }
        }

        /// <summary>
        /// Writes one check's part into the session (opening one when none is open).
        /// </summary>
        private void fnWriteSession(Action<ExistingSiteChecksResult> write)
        {
            lock (objCheckingSessionLock)
            {
                write(checkingSession = checkingSession ?? new ExistingSiteChecksResult());
            }
        }

        private static List<string> fnLogFailures(string strWhat, List<string> listFailures)
        {
            if (listFailures.Count > 0)
            {
                LogHelper.fnLogInfo(string.Format("{0}: {1}.", strWhat, string.Join(", ", listFailures)));
            }
            return listFailures;
        }

        /// <summary>
        /// The site's applications in the order of SiteVersions.arrApplications (null when absent).
        /// </summary>
        private static ApplicationDetails[] fnGetDetails(QuatefenSite site)
        {
            return new[] { site.siteManager, site.siteGWA, site.siteGWPHybrid, site.siteHybridTools, site.siteWorkspace, site.siteAdAuth };
        }

        /// <summary>
        /// The site's applications that have an endpoint: folder name and details.
        /// </summary>
        private static List<KeyValuePair<string, ApplicationDetails>> fnGetApplications(QuatefenSite site)
        {
            ApplicationDetails[] arrDetails = fnGetDetails(site);
            return SiteVersions.arrApplications.Select((a, i) => new KeyValuePair<string, ApplicationDetails>(a, arrDetails[i])).Where(a => a.Value != null).ToList();
        }

        /// <summary>
        /// The site as the add-site process describes it, for the repairs that process has.
        /// </summary>
        private static NewSiteConfiguration fnToConfiguration(QuatefenSite site)
        {
            Func<ApplicationDetails, string> host = d => d == null ? string.Empty : d.strSiteName;
            ApplicationDetails main = site.siteManager ?? site.siteGWA;
            return new NewSiteConfiguration
            {
                strSiteName = site.strSiteName,
                strDomainName = site.strDomainName,
                iPort = main == null ? 0 : main.iPort,
                strManagerName = host(site.siteManager),
                strGWAName = host(site.siteGWA),
                strGWPHybridName = host(site.siteGWPHybrid),
                strHybridToolsName = host(site.siteHybridTools),
                strWorkspaceName = host(site.siteWorkspace),
                strAdAuthName = host(site.siteAdAuth)
            };
        }

        private static IEnumerable<string> fnGetCommonDirectories()
        {
            return new[] { ApplicationConfiguration.GetInstance().strApplianceFolder, ApplicationConfiguration.GetInstance().strVirtualHostsFolder };
        }

        private static IEnumerable<string> fnGetSiteDirectories(QuatefenSite site)
        {
            return new[]
            {
                Path.Combine(ApplicationConfiguration.GetInstance().strVirtualHostsFolder, site.strSiteName),
                Path.Combine(ApplicationConfiguration.GetInstance().strApplianceFolder, site.strSiteName),
                NewSiteManager.fnGetApplianceFolder(site.strSiteName),
                Path.Combine(NewSiteManager.fnGetApplianceFolder(site.strSiteName), "templates")
            };
        }

        /// <summary>
        /// The site's endpoints that are not IIS sites, and its application folders that no endpoint
        /// of the site serves.
        /// </summary>
        private static List<string> fnFindMissingEndpoints(ServerManager serverManager, QuatefenSite site)
        {
            ApplicationDetails[] arrDetails = fnGetDetails(site);
            return fnGetApplications(site).Where(a => serverManager.Sites[a.Value.strSiteName] == null).Select(a => a.Value.strSiteName)
                .Concat(SiteVersions.arrApplications.Where((a, i) => arrDetails[i] == null && Directory.Exists(NewSiteManager.fnGetApplicationFolder(site.strSiteName, a)))).ToList();
        }

        /// <summary>
        /// Tests each endpoint that is an IIS site; returns the names of those that fail.
        /// </summary>
        private static List<string> fnForEachIISSite(QuatefenSite site, Func<Site, string, bool> test, ServerManager serverManager = null)
        {
            using (ServerManager ownManager = serverManager == null ? new ServerManager() : null)
            {
                ServerManager manager = serverManager ?? ownManager;
                return fnGetApplications(site).Select(a => new { iisSite = manager.Sites[a.Value.strSiteName], strApplication = a.Key })
                    .Where(s => s.iisSite != null && !test(s.iisSite, s.strApplication)).Select(s => s.iisSite.Name).ToList();
            }
        }

        /// <summary>
        /// Runs the IIS site's root in its application pool (the pool named after the site when none
        /// is set), creating the pool as the add-site process does and setting its identity.
        /// </summary>
        private static ApplicationPool fnSetAppPool(ServerManager serverManager, Site iisSite)
        {
            Application root = iisSite.Applications["/"];
            string strPool = string.IsNullOrEmpty(root.ApplicationPoolName) ? iisSite.Name : root.ApplicationPoolName;
            ApplicationPool pool = serverManager.ApplicationPools[strPool] ?? NewSiteManager.fnAddAppPool(serverManager, strPool);
            pool.ProcessModel.IdentityType = ProcessModelIdentityType.ApplicationPoolIdentity;
            root.ApplicationPoolName = pool.Name;
            return pool;
        }

        private static Binding fnGetHttpsBinding(Site iisSite)
        {
            return iisSite.Bindings.FirstOrDefault(b => b.Protocol == "https" && string.Equals(b.Host, iisSite.Name, StringComparison.OrdinalIgnoreCase));
        }

        private static bool fnIsInMachineStore(Binding binding)
        {
            using (X509Store store = new X509Store(string.IsNullOrEmpty(binding.CertificateStoreName) ? "My" : binding.CertificateStoreName, StoreLocation.LocalMachine))
            {
                store.Open(OpenFlags.ReadOnly);
                return store.Certificates.Find(X509FindType.FindByThumbprint, BitConverter.ToString(binding.CertificateHash).Replace("-", string.Empty), false).Count > 0;
            }
        }

        /// <summary>
        /// The applications of the site whose log4net.config is missing or has no appender.
        /// </summary>
        private static List<string> fnFindBrokenLog4Net(QuatefenSite site)
        {
            return fnGetApplications(site).Select(a => a.Key).Where(a =>
            {
                try
                {
                    return fnLoadXml(Path.Combine(NewSiteManager.fnGetApplicationFolder(site.strSiteName, a), "log4net.config")).SelectSingleNode("log4net/appender") == null;
                }
                catch (Exception ex)
                {
                    LogHelper.fnLogInfo(string.Format("log4net.config of '{0}' cannot be read: {1}", a, ex.Message));
                    return true;
                }
            }).ToList();
        }

        /// <summary>
        /// Checks one application's Web.config; the answers of URLs already asked are reused.
        /// </summary>
        private static WebConfigCheckResult fnCheckWebConfig(QuatefenSite site, string strApplication, Dictionary<string, bool> dictAnswers)
        {
            WebConfigCheckResult result = new WebConfigCheckResult();
            XmlDocument xmlDocument;
            try
            {
                xmlDocument = fnLoadXml(Path.Combine(NewSiteManager.fnGetApplicationFolder(site.strSiteName, strApplication), "Web.config"));
            }
            catch (Exception ex)
            {
                LogHelper.fnLogInfo(string.Format("Web.config of '{0}' cannot be read: {1}", strApplication, ex.Message));
                result.dictValues["Web.config"] = false;
                return result;
            }
            foreach (string strKey in site.siteWorkspace == null ? arrUrlKeys : arrUrlKeys.Concat(new[] { strWorkspaceUrlKey }))
            {
                string strUrl = GXmlWorker.fnReadKeyValueFromXml(xmlDocument, strKey, "configuration/appSettings/");
                if (!dictAnswers.ContainsKey(strUrl))
                {
                    dictAnswers[strUrl] = strUrl.Length > 0 && fnAnswers(strUrl, strUrl.EndsWith(".asmx") ? "GET" : "HEAD");
                }
                result.dictValues[strKey] = dictAnswers[strUrl];
            }
            if (strApplication == SiteVersions.strManager && site.siteWorkspace != null)
            {
                result.dictValues["MongoDB"] = fnMongoConnects(xmlDocument);
            }
            fnLogFailures(string.Format("Failed values of the Web.config of '{0}'", strApplication), result.dictValues.Where(v => !v.Value).Select(v => v.Key).ToList());
            return result;
        }

        /// <summary>
        /// Whether the Manager's MongoDB values (db_server, db_port, db_username, db_password,
        /// encrypted) connect, as the Fix Web.config screen tries them.
        /// </summary>
        private static bool fnMongoConnects(XmlDocument xmlDocument)
        {
            try
            {
                Func<string, string> read = k => ConfigReader.ConfigReader.DecryptText(GXmlWorker.fnReadKeyValueFromXml(xmlDocument, k, "configuration/appSettings/"));
                return MongoManager.GetInstance().fnVerifMongoConnectionString(string.Format("mongodb://{0}:{1}@{2}:{3}/admin", Uri.EscapeDataString(read("db_username")), Uri.EscapeDataString(read("db_password")), read("db_server"), read("db_port")));
            }
            catch (Exception ex)
            {
                LogHelper.fnLogInfo(string.Format("The MongoDB values cannot be tried: {0}", ex.Message));
                return false;
            }
        }

        private static string fnGetEndpointUrl(ApplicationDetails details, string strPath)
        {
            return string.Format("https://{0}:{1}{2}", details.strSiteName, details.iPort, strPath);
        }

        /// <summary>
        /// Whether the URL answers the request with 200.
        /// </summary>
        private static bool fnAnswers(string strUrl, string strMethod)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(strUrl);
                request.Method = strMethod;
                request.Timeout = 15000;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    return response.StatusCode == HttpStatusCode.OK;
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogInfo(string.Format("'{0}' did not answer: {1}", strUrl, ex.Message));
                return false;
            }
        }

        /// <summary>
        /// Loads an XML file through a stream (a path such as "C:/…" is not read as a URI).
        /// </summary>
        private static XmlDocument fnLoadXml(string strFile)
        {
            XmlDocument xmlDocument = new XmlDocument();
            using (FileStream stream = File.OpenRead(strFile))
            {
                xmlDocument.Load(stream);
            }
            return xmlDocument;
        }

        private static string[] fnSplit(string strLine)
        {
            return strLine.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
        }

        #endregion
    }
}
