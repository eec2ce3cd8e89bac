using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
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
    /// The steps that create a new site on the appliance.
    /// </summary>
    public sealed class NewSiteManager
    {
        private static readonly Lazy<NewSiteManager> instance = new Lazy<NewSiteManager>(() => new NewSiteManager());

        private NewSiteManager()
        {
        }

        public static NewSiteManager GetInstance()
        {
            return instance.Value;
        }

        /// <summary>
        /// True when the configuration's certificate file opens with its password and holds the
        /// private key the HTTPS bindings need; otherwise false with the reason.
        /// </summary>
        public bool isCertificateValid(NewSiteConfiguration newSiteConfiguration, out string strMessage)
        {
            strMessage = string.Empty;
            string strFile = newSiteConfiguration.fnGetCertificateFile();
            try
            {
                using (X509Certificate2 certificate = new X509Certificate2(strFile, newSiteConfiguration.fnGetCertificatePassword()))
                {
                    if (!certificate.HasPrivateKey)
                    {
                        strMessage = string.Format("The certificate file '{0}' holds no private key.", strFile);
                    }
                }
                return string.IsNullOrEmpty(strMessage);
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                strMessage = string.Format("The certificate file '{0}' could not be opened with the password given. {1}", strFile, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Whether the PFX file opens with the password (encrypted with SymmIOS) and holds a
        /// certificate with its private key that has not expired: false with the reason when not.
        /// True with a message when the certificate is not for the site's domain, which the caller
        /// takes as not valid for the site.
        /// </summary>
        public bool isCertificateValid(string strSiteName, string strDomainName, string strCertificatePath, string strSecuredPassword, out string strMessage)
        {
            strMessage = string.Empty;
            try
            {
                string strPassword;
                if (!SymmIOS.Decrypt(strSecuredPassword, Constants.IOSEXCHANGE, out strPassword))
                {
                    strMessage = "The certificate's password cannot be read.";
                    return false;
                }
                X509Certificate2 certificate = new X509Certificate2(strCertificatePath, strPassword);
                if (!certificate.HasPrivateKey || certificate.NotAfter < DateTime.Now)
                {
                    strMessage = string.Format("The certificate '{0}' {1}.", Path.GetFileName(strCertificatePath), certificate.HasPrivateKey ? "has expired" : "has no private key");
                    return false;
                }
                if (!certificate.GetNameInfo(X509NameType.DnsName, false).Trim().ToLower().Contains((strDomainName ?? string.Empty).ToLower()))
                {
                    strMessage = string.Format("The certificate '{0}' is not for the domain '{1}' of the site '{2}'.", Path.GetFileName(strCertificatePath), strDomainName, strSiteName);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                strMessage = string.Format("The certificate cannot be opened with this password. {0}", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// True when the vendor's server has a release for the site's name.
        /// </summary>
        public bool fnAreBinariesAvailable(NewSiteConfiguration newSiteConfiguration, out string strMessage)
        {
            strMessage = string.Empty;
            try
            {
                if (!new SiteVersions(newSiteConfiguration.strSiteName).fnIsAvailable())
                {
                    strMessage = string.Format("No release for the site name '{0}' was found on the download server.", newSiteConfiguration.strSiteName);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                strMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Adds the site's certificate to the machine's store "My", where the IIS bindings find it.
        /// A certificate from a file is loaded again with its key kept for the machine. An empty
        /// message means success.
        /// </summary>
        public void fnInstallCertificate(NewSiteConfiguration newSiteConfiguration, out string strMessage)
        {
            strMessage = string.Empty;
            try
            {
                X509Certificate2 certificate = string.IsNullOrEmpty(newSiteConfiguration.fnGetCertificateFile()) ? newSiteConfiguration.certificate
                    : new X509Certificate2(newSiteConfiguration.fnGetCertificateFile(), newSiteConfiguration.fnGetCertificatePassword(), X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.PersistKeySet | X509KeyStorageFlags.Exportable);
                using (X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine))
                {
                    store.Open(OpenFlags.ReadWrite);
                    store.Add(certificate);
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                strMessage = string.Format("Unable to add the certificate to the machine's certificate store. {0}", ex.Message);
            }
        }

        /// <summary>
        /// Creates the site's folders for its applications and in the appliance folder.
        /// </summary>
        public bool fnCreateDirectories(NewSiteConfiguration newSiteConfiguration, out string strMessage)
        {
            return fnRunStep(out strMessage, "Unable to create the site's directories.", () =>
            {
                Directory.CreateDirectory(Path.Combine(ApplicationConfiguration.GetInstance().strVirtualHostsFolder, newSiteConfiguration.strSiteName));
                Directory.CreateDirectory(Path.Combine(ApplicationConfiguration.GetInstance().strApplianceFolder, newSiteConfiguration.strSiteName));
            });
        }

        /// <summary>
        /// Downloads each application of the site and the appliance files, zipped, from the release
        /// into the site's downloads folder.
        /// </summary>
        public bool fnDownloadBinariesRemote(NewSiteConfiguration newSiteConfiguration, out string strMessage)
        {
            return fnRunStep(out strMessage, "Unable to download the binaries of the site.", () => fnDownloadPackages(newSiteConfiguration.strSiteName, fnGetPackages(newSiteConfiguration)));
        }

        /// <summary>
        /// Downloads packages (folders of the site's release) zipped into the site's downloads folder.
        /// </summary>
        internal static void fnDownloadPackages(string strSiteName, IEnumerable<string> packages)
        {
            Directory.CreateDirectory(fnGetDownloadFolder(strSiteName));
            using (WebClient webClient = new WebClient())
            {
                foreach (string strPackage in packages)
                {
                    webClient.DownloadFile(SiteVersions.fnGetReleaseUrl(strSiteName) + strPackage + ".zip", Path.Combine(fnGetDownloadFolder(strSiteName), strPackage + ".zip"));
                }
            }
        }

        /// <summary>
        /// Unzips each downloaded package beside its zip; each zip holds its folder.
        /// </summary>
        public bool fnUnzipLocalBinaries(NewSiteConfiguration newSiteConfiguration, out string strMessage)
        {
            return fnRunStep(out strMessage, "Unable to unzip the binaries of the site.", () => fnUnzipPackages(newSiteConfiguration.strSiteName, fnGetPackages(newSiteConfiguration)));
        }

        /// <summary>
        /// Unzips each downloaded package of the site beside its zip; each zip holds its folder.
        /// </summary>
        internal static void fnUnzipPackages(string strSiteName, IEnumerable<string> packages)
        {
            string strFolder = fnGetDownloadFolder(strSiteName);
            foreach (string strPackage in packages)
            {
                if (Directory.Exists(Path.Combine(strFolder, strPackage)))
                {
                    Directory.Delete(Path.Combine(strFolder, strPackage), true);
                }
                ZipFile.ExtractToDirectory(Path.Combine(strFolder, strPackage + ".zip"), strFolder);
                if (!Directory.Exists(Path.Combine(strFolder, strPackage)))
                {
                    throw new InvalidDataException(string.Format("'{0}.zip' does not hold the folder '{0}'.", strPackage));
                }
            }
        }

        /// <summary>
        /// Moves each unzipped application into the site's folder of virtual hosts.
        /// </summary>
        public bool fnMoveUnzippedBinaries(NewSiteConfiguration newSiteConfiguration, out string strMessage)
        {
            return fnRunStep(out strMessage, "Unable to move the binaries of the site.", () =>
            {
                foreach (KeyValuePair<string, string> endpoint in fnGetEndpoints(newSiteConfiguration))
                {
                    Directory.Move(Path.Combine(fnGetDownloadFolder(newSiteConfiguration.strSiteName), endpoint.Key), fnGetApplicationFolder(newSiteConfiguration.strSiteName, endpoint.Key));
                }
            });
        }

        /// <summary>
        /// Adds one IIS site and one application pool, both named by the endpoint's host, for each
        /// application: its folder as physical path and an https binding on the site's port for the
        /// host, with SNI and the certificate.
        /// </summary>
        public bool fnAddEndpointsToIIS(NewSiteConfiguration newSiteConfiguration, out string strMessage)
        {
            return fnRunStep(out strMessage, "Unable to add the endpoints of the site to IIS.", () =>
            {
                using (ServerManager serverManager = new ServerManager())
                {
                    foreach (KeyValuePair<string, string> endpoint in fnGetEndpoints(newSiteConfiguration))
                    {
                        ApplicationPool pool = fnAddAppPool(serverManager, endpoint.Value);

                        Site site = serverManager.Sites.Add(endpoint.Value, "https", string.Format("*:{0}:{1}", newSiteConfiguration.iPort, endpoint.Value), fnGetApplicationFolder(newSiteConfiguration.strSiteName, endpoint.Key));
                        site.Applications["/"].ApplicationPoolName = pool.Name;
                        if (newSiteConfiguration.certificate != null)
                        {
                            site.Bindings[0].CertificateHash = newSiteConfiguration.certificate.GetCertHash();
                            site.Bindings[0].CertificateStoreName = "My";
                        }
                        site.Bindings[0].SslFlags = SslFlags.Sni;
                    }
                    serverManager.CommitChanges();
                }
            });
        }

        /// <summary>
        /// Copies the release's appliance files into the site's appliance folder and writes the
        /// e-mail settings of the wizard into its QuatefenConfig.xml.
        /// </summary>
        public bool fnCopyFilesToApplianceFolder(NewSiteConfiguration newSiteConfiguration, out string strMessage)
        {
            return fnRunStep(out strMessage, "Unable to copy files to the appliance folder.", () =>
            {
                string strTarget = fnGetApplianceFolder(newSiteConfiguration.strSiteName);
                Directory.CreateDirectory(strTarget);
                foreach (string strFile in Directory.GetFiles(Path.Combine(fnGetDownloadFolder(newSiteConfiguration.strSiteName), SiteVersions.strAppliance)))
                {
                    File.Copy(strFile, Path.Combine(strTarget, Path.GetFileName(strFile)), true);
                }

                fnWriteEmailSettings(newSiteConfiguration, Path.Combine(strTarget, "QuatefenConfig.xml"));
            });
        }

        /// <summary>
        /// Grants each application pool's identity modify rights on its application's folder and
        /// on the site's appliance folder.
        /// </summary>
        public bool fnAddAppPoolUsersToDirectories(NewSiteConfiguration newSiteConfiguration, out string strMessage)
        {
            return fnRunStep(out strMessage, "Unable to give the application pools' users permissions on the site's directories.", () =>
            {
                string strError = fnChangeRights(newSiteConfiguration, true);
                if (strError != null)
                {
                    throw new UnauthorizedAccessException(strError);
                }
            });
        }

        /// <summary>
        /// Adds the site's endpoints to the HOSTS file.
        /// </summary>
        public bool fnMakeHostEntry(NewSiteConfiguration newSiteConfiguration, out string strMessage)
        {
            return fnRunStep(out strMessage, "Unable to add entries to the HOSTS file.", () => fnWriteHostEntries(newSiteConfiguration.strSiteName, fnGetEndpoints(newSiteConfiguration).Select(e => e.Value)));
        }

        /// <summary>
        /// Writes the saved MongoDB settings, encrypted, into the Manager's Web.config; empty values
        /// when none were saved.
        /// </summary>
        public bool fnAddMongoConfigValuesToWebConfig(NewSiteConfiguration newSiteConfiguration, out string strMessage)
        {
            return fnRunStep(out strMessage, "Unable to add the MongoDB settings to the Web.config file.", () =>
            {
                Dictionary<string, string> dictSaved = MongoManager.GetInstance().fnGetSavedDbSettings();
                if (dictSaved == null)
                {
                    throw new InvalidDataException("The saved MongoDB settings cannot be read.");
                }
                Dictionary<string, string> dictValues = new[] { "db_server", "db_port", "db_username", "db_password" }
                    .ToDictionary(strKey => strKey, strKey => dictSaved.ContainsKey(strKey) ? ConfigReader.ConfigReader.EncryptText(dictSaved[strKey]) : string.Empty);
                fnWriteAppSettings(Path.Combine(fnGetApplicationFolder(newSiteConfiguration.strSiteName, SiteVersions.strManager), "Web.config"), dictValues);
            });
        }

        /// <summary>
        /// Adds the site to the sites of the Digital Sign Service's configuration when that service
        /// is installed.
        /// </summary>
        public bool fnReconfigureSecureSignConfig(NewSiteConfiguration newSiteConfiguration, out string strMessage)
        {
            return fnRunStep(out strMessage, "Unable to add the site to the Digital Sign Service's configuration.", () => fnChangeDigitalSignSites(newSiteConfiguration.strSiteName, true));
        }

        /// <summary>
        /// Writes the endpoints' URLs and the site's name into each application's Web.config.
        /// </summary>
        public bool fnAddValuesToWebConfigs(NewSiteConfiguration newSiteConfiguration, out string strMessage)
        {
            return fnRunStep(out strMessage, "Unable to add values to the Web.config files.", () =>
            {
                Dictionary<string, string> dictValues = new Dictionary<string, string>
                {
                    { "manager_url", fnGetUrl(newSiteConfiguration.strManagerName, newSiteConfiguration.iPort, string.Empty) },
                    { "gwa_url", fnGetUrl(newSiteConfiguration.strGWAName, newSiteConfiguration.iPort, string.Empty) },
                    { "gwp_hybrid_url", fnGetUrl(newSiteConfiguration.strGWPHybridName, newSiteConfiguration.iPort, "/GWPService.asmx") },
                    { "workspace_url", fnGetUrl(newSiteConfiguration.strWorkspaceName, newSiteConfiguration.iPort, string.Empty) },
                    { "site_name", newSiteConfiguration.strSiteName }
                };
                foreach (KeyValuePair<string, string> endpoint in fnGetEndpoints(newSiteConfiguration))
                {
                    fnWriteAppSettings(Path.Combine(fnGetApplicationFolder(newSiteConfiguration.strSiteName, endpoint.Key), "Web.config"), dictValues);
                }
            });
        }

        /// <summary>
        /// Copies the release's default templates into the site's appliance folder.
        /// </summary>
        public bool fnAddDefaultTemplates(NewSiteConfiguration newSiteConfiguration, out string strMessage)
        {
            return fnRunStep(out strMessage, "Unable to copy the default templates.", () =>
            {
                string strSource = Path.Combine(fnGetDownloadFolder(newSiteConfiguration.strSiteName), SiteVersions.strAppliance, "templates");
                foreach (string strFile in Directory.GetFiles(strSource, "*", SearchOption.AllDirectories))
                {
                    string strTarget = Path.Combine(fnGetApplianceFolder(newSiteConfiguration.strSiteName), "templates", strFile.Substring(strSource.Length + 1));
                    Directory.CreateDirectory(Path.GetDirectoryName(strTarget));
                    File.Copy(strFile, strTarget, true);
                }
            });
        }

        /// <summary>
        /// The site's applications that have an endpoint: application folder name to host name.
        /// </summary>
        internal static List<KeyValuePair<string, string>> fnGetEndpoints(NewSiteConfiguration newSiteConfiguration)
        {
            string[] arrHosts = { newSiteConfiguration.strManagerName, newSiteConfiguration.strGWAName, newSiteConfiguration.strGWPHybridName, newSiteConfiguration.strHybridToolsName, newSiteConfiguration.strWorkspaceName, newSiteConfiguration.strAdAuthName };
            return SiteVersions.arrApplications.Select((a, i) => new KeyValuePair<string, string>(a, arrHosts[i])).Where(e => !string.IsNullOrEmpty(e.Value)).ToList();
        }

        internal static string fnGetApplicationFolder(string strSiteName, string strApplication)
        {
            return Path.Combine(ApplicationConfiguration.GetInstance().strVirtualHostsFolder, strSiteName, strApplication);
        }

        /// <summary>
        /// The site's "appliance" folder inside its folder of the appliance.
        /// </summary>
        internal static string fnGetApplianceFolder(string strSiteName)
        {
            return Path.Combine(ApplicationConfiguration.GetInstance().strApplianceFolder, strSiteName, SiteVersions.strAppliance);
        }

        internal static string fnGetDownloadFolder(string strSiteName)
        {
            return Path.Combine(ApplicationConfiguration.GetInstance().strDownloadsFolder, strSiteName);
        }

        /// <summary>
        /// Grants (or removes) each pool's rights on its application's folder and on the site's
        /// appliance folder; folders that are not there are skipped. Null on success, else icacls'
        /// complaint.
        /// </summary>
        internal static string fnChangeRights(NewSiteConfiguration newSiteConfiguration, bool bGrant)
        {
            string strSiteApplianceFolder = Path.Combine(ApplicationConfiguration.GetInstance().strApplianceFolder, newSiteConfiguration.strSiteName);
            foreach (KeyValuePair<string, string> endpoint in fnGetEndpoints(newSiteConfiguration))
            {
                foreach (string strFolder in new[] { fnGetApplicationFolder(newSiteConfiguration.strSiteName, endpoint.Key), strSiteApplianceFolder }.Where(Directory.Exists))
                {
                    string strArguments = bGrant ? string.Format("\"{0}\" /grant \"IIS AppPool\\{1}:(OI)(CI)M\" /T", strFolder, endpoint.Value)
                        : string.Format("\"{0}\" /remove \"IIS AppPool\\{1}\" /T", strFolder, endpoint.Value);
                    if (LorraRixUtil.fnRunProcess("icacls.exe", strArguments, @".\") == null)
                    {
                        return string.Format("icacls.exe {0} failed.", strArguments);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Removes the IIS sites and application pools of these names that exist.
        /// </summary>
        internal static void fnRemoveFromIIS(IEnumerable<string> listSiteNames, IEnumerable<string> listPoolNames)
        {
            using (ServerManager serverManager = new ServerManager())
            {
                foreach (Site site in listSiteNames.Select(s => serverManager.Sites[s]).Where(s => s != null).ToList())
                {
                    serverManager.Sites.Remove(site);
                }
                foreach (ApplicationPool pool in listPoolNames.Select(p => serverManager.ApplicationPools[p]).Where(p => p != null).ToList())
                {
                    serverManager.ApplicationPools.Remove(pool);
                }
                serverManager.CommitChanges();
            }
        }

        /// <summary>
        /// Replaces the site's block of lines in the HOSTS file with one line per host; no hosts
        /// removes the block.
        /// </summary>
        internal static void fnWriteHostEntries(string strSiteName, IEnumerable<string> hosts)
        {
            string strHostsFile = ApplicationConfiguration.GetInstance().strHostsFilePath;
            string strBegin = string.Format("# Quatefen {0} begin", strSiteName), strEnd = string.Format("# Quatefen {0} end", strSiteName);
            List<string> listLines = new List<string>();
            bool bInBlock = false;
            foreach (string strLine in File.Exists(strHostsFile) ? File.ReadAllLines(strHostsFile) : new string[0])
            {
                bool bMarker = strLine.Trim() == strBegin || strLine.Trim() == strEnd;
                if (!bInBlock && !bMarker)
                {
                    listLines.Add(strLine);
                }
                bInBlock = bMarker ? strLine.Trim() == strBegin : bInBlock;
            }
            if (hosts.Any())
            {
                listLines.Add(strBegin);
                listLines.AddRange(hosts.Select(h => "127.0.0.1 " + h));
                listLines.Add(strEnd);
            }
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(strHostsFile)));
            File.WriteAllLines(strHostsFile, listLines);
        }

        /// <summary>
        /// Adds the site to (or removes it from) the "Sites" of the Digital Sign Service's
        /// configuration; nothing when the service is not installed.
        /// </summary>
        internal static void fnChangeDigitalSignSites(string strSiteName, bool bAdd)
        {
            string strConfigFile = Path.Combine(ApplicationConfiguration.GetInstance().strServicesFolder, "QuatefenDigitalSignServiceHybrid", "QuatefenDigitalSignService.exe.config");
            if (!File.Exists(strConfigFile))
            {
                return;
            }
            fnUpdateXml(strConfigFile, xmlDocument =>
            {
                XmlElement sites = (XmlElement)xmlDocument.SelectSingleNode("configuration/appSettings/add[@key='Sites']");
                List<string> listSites = (sites == null ? string.Empty : sites.GetAttribute("value")).Split(',').Select(s => s.Trim()).Where(s => s.Length > 0 && s != strSiteName).ToList();
                if (bAdd)
                {
                    listSites.Add(strSiteName);
                }
                fnSetAppSetting(xmlDocument, "Sites", string.Join(",", listSites));
            });
        }

        /// <summary>
        /// Writes the e-mail settings (passwords as they are held, encrypted) into
        /// quatefen_config/general of a QuatefenConfig.xml.
        /// </summary>
        internal static void fnWriteEmailSettings(NewSiteConfiguration emailSettings, string strConfigFile)
        {
            Dictionary<string, string> dictTags = new Dictionary<string, string>
            {
                { "emailservertype", emailSettings.iEmailServerType.ToString() },
                { "exchange_url", emailSettings.strExchangeURL },
                { "exchange_user", emailSettings.strExchangeUser },
                { "exchange_secured_password", emailSettings.strExchangeSecuredPassword },
                { "smtpserver", emailSettings.strSMTPServer },
                { "smtpport", emailSettings.iSMTPPort > 0 ? emailSettings.iSMTPPort.ToString() : string.Empty },
                { "smtploginid", emailSettings.strSMTPLoginID },
                { "smtp_secured_password", emailSettings.strSMTPSecuredPassword },
                { "smtpissecured", emailSettings.bSMTPIsSecured ? "true" : "false" },
                { "smtp_mail_from", emailSettings.strSMTPMailFrom },
                { "smtp_mail_from_displayName", emailSettings.strSMTPMailFromDisplayName }
            };
            fnUpdateXml(strConfigFile, xmlDocument =>
            {
                XmlNode general = xmlDocument.SelectSingleNode("quatefen_config/general");
                foreach (KeyValuePair<string, string> tag in dictTags)
                {
                    (general[tag.Key] ?? general.AppendChild(xmlDocument.CreateElement(tag.Key))).InnerText = tag.Value ?? string.Empty;
                }
            });
        }

        /// <summary>
        /// Adds an application pool as every endpoint has: .NET v4.0, integrated, running as its
        /// own ApplicationPoolIdentity.
        /// </summary>
        internal static ApplicationPool fnAddAppPool(ServerManager serverManager, string strName)
        {
            ApplicationPool pool = serverManager.ApplicationPools.Add(strName);
            pool.ManagedRuntimeVersion = "v4.0";
            pool.ManagedPipelineMode = ManagedPipelineMode.Integrated;
            pool.ProcessModel.IdentityType = ProcessModelIdentityType.ApplicationPoolIdentity;
            return pool;
        }

        /// <summary>
        /// Runs one step: false with the step's message and the cause when it throws.
        /// </summary>
        private static bool fnRunStep(out string strMessage, string strFailure, Action step, [CallerMemberName] string strStep = "")
        {
            strMessage = string.Empty;
            try
            {
                step();
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", typeof(NewSiteManager), strStep), ex);
                strMessage = string.Format("{0} {1}", strFailure, ex.Message);
                return false;
            }
        }

        private static IEnumerable<string> fnGetPackages(NewSiteConfiguration newSiteConfiguration)
        {
            return fnGetEndpoints(newSiteConfiguration).Select(e => e.Key).Concat(new[] { SiteVersions.strAppliance });
        }

        private static string fnGetUrl(string strHost, int iPort, string strPath)
        {
            return string.IsNullOrEmpty(strHost) ? string.Empty : string.Format("https://{0}:{1}{2}", strHost, iPort, strPath);
        }

        /// <summary>
        /// fnWriteAppSettings for callers that go on after a failure: false, logged, when the file cannot be written.
        /// </summary>
        internal static bool fnTryWriteAppSettings(string strConfigFile, Dictionary<string, string> dictValues)
        {
            try
            {
                fnWriteAppSettings(strConfigFile, dictValues);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        internal static void fnWriteAppSettings(string strConfigFile, Dictionary<string, string> dictValues)
        {
            fnUpdateXml(strConfigFile, xmlDocument =>
            {
                foreach (KeyValuePair<string, string> value in dictValues)
                {
                    fnSetAppSetting(xmlDocument, value.Key, value.Value);
                }
            });
        }

        private static void fnSetAppSetting(XmlDocument xmlDocument, string strKey, string strValue)
        {
            XmlNode appSettings = xmlDocument.SelectSingleNode("configuration/appSettings");
            XmlElement add = (XmlElement)appSettings.SelectSingleNode(string.Format("add[@key='{0}']", strKey));
            if (add == null)
            {
                add = (XmlElement)appSettings.AppendChild(xmlDocument.CreateElement("add"));
                add.SetAttribute("key", strKey);
            }
            add.SetAttribute("value", strValue ?? string.Empty);
        }

        /// <summary>
        /// Loads an XML file, changes it and writes it back (through streams, so that a path such
        /// as "C:/…" is never read as a URI).
        /// </summary>
        internal static void fnUpdateXml(string strFile, Action<XmlDocument> change)
        {
            XmlDocument xmlDocument = new XmlDocument { PreserveWhitespace = true };
            using (FileStream stream = File.OpenRead(strFile))
            {
                xmlDocument.Load(stream);
            }
            change(xmlDocument);
            using (FileStream stream = File.Create(strFile))
            {
                xmlDocument.Save(stream);
            }
        }
    }
}
