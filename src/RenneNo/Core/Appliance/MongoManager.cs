using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceProcess;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;
using Microsoft.Win32;
using RenneNo.Core.Common;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;
using RenneNo.Core.Sites;

namespace RenneNo.Core.Appliance
{
    /// <summary>
    /// The MongoDB server of the appliance: its install as a Windows service, its settings and its state.
    /// </summary>
    public sealed class MongoManager
    {
        private static readonly Lazy<MongoManager> instance = new Lazy<MongoManager>(() => new MongoManager());

        /// <summary>The marker every MongoDB service of the tool carries in its name.</summary>
        private const string strServiceMarker = "_GALVOLIN";
        /// <summary>The user created with all privileges, in the database of the same name.</summary>
        private const string strAdminUser = "admin";
        private const string strDbServer = "localhost";
        private const string strSettingsFileName = "QuatefenMongoSettings.xml";

        private readonly ApplicationConfiguration applicationConfiguration = ApplicationConfiguration.GetInstance();

        private MongoManager()
        {
        }

        public static MongoManager GetInstance()
        {
            return instance.Value;
        }

        /// <summary>
        /// True when a MongoDB service of the tool (a service whose name carries "_GALVOLIN") is registered.
        /// </summary>
        public bool isMongoServerInstalled()
        {
            try
            {
                return !string.IsNullOrEmpty(fnGetNameOfMongoService());
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// True when the MongoDB Server archive is in the downloads folder.
        /// </summary>
        public bool isZipDownloaded()
        {
            try
            {
                FileInfo zip = new FileInfo(fnZipPath());
                return zip.Exists && zip.Length > 0;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// Starts downloading the MongoDB Server archive of the settings into the downloads folder.
        /// </summary>
        public void fnDownloadMongoRemote(DownloadProgressChangedEventHandler progressChanged, AsyncCompletedEventHandler downloadCompleted)
        {
            GNetworking.fnDownloadFromRemotePath_Async(applicationConfiguration.strMongoDownloadUrl, fnZipPath(), progressChanged, downloadCompleted);
        }

        /// <summary>
        /// Extracts the archive into a clean folder beside it.
        /// </summary>
        public bool fnUnzip()
        {
            try
            {
                string strFolder = fnUnzipFolder();
                if (Directory.Exists(strFolder))
                {
                    Directory.Delete(strFolder, true);
                }
                ZipFile.ExtractToDirectory(fnZipPath(), strFolder);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// True when the extracted files hold the server and the shell (bin/mongod.exe, bin/mongo.exe).
        /// </summary>
        public bool fnVerifyUnzippedFiles()
        {
            try
            {
                return fnUnzippedRoot() != null;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// Moves the extracted files into the MongoDB folder of the settings.
        /// </summary>
        public bool fnMoveUnzippedFiles()
        {
            try
            {
                string strRoot = fnUnzippedRoot();
                string strTarget = fnFullPath(applicationConfiguration.strMongoFolder);
                foreach (string strFile in Directory.GetFiles(strRoot, "*", SearchOption.AllDirectories))
                {
                    string strDestination = Path.Combine(strTarget, strFile.Substring(strRoot.Length + 1));
                    Directory.CreateDirectory(Path.GetDirectoryName(strDestination));
                    File.Copy(strFile, strDestination, true);
                }
                Directory.Delete(fnUnzipFolder(), true);
                return File.Exists(fnBinary("mongod.exe"));
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        public bool fnCreateDataPath(MongoInput mongoInput)
        {
            return fnCreateFolder(mongoInput.strDataDirectoryPath);
        }

        public bool fnCreateLogPath(MongoInput mongoInput)
        {
            return fnCreateFolder(mongoInput.strLogDirectoryPath);
        }

        /// <summary>
        /// The mongod YAML configuration for the settings: port, data folder and log file, access control on.
        /// </summary>
        public string fnMongoInputToConfig(MongoInput mongoInput)
        {
            try
            {
                return string.Join(Environment.NewLine,
                    "systemLog:",
                    "  destination: file",
                    "  path: '" + Path.Combine(fnFullPath(mongoInput.strLogDirectoryPath), "mongod.log") + "'",
                    "  logAppend: true",
                    "storage:",
                    "  dbPath: '" + fnFullPath(mongoInput.strDataDirectoryPath) + "'",
                    "net:",
                    "  port: " + int.Parse(mongoInput.strPortNumber),
                    "  bindIp: 127.0.0.1",
                    "security:",
                    "  authorization: enabled",
                    string.Empty);
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return null;
            }
        }

        /// <summary>
        /// Writes the configuration as bin/mongod.cfg of the MongoDB folder (an existing file is kept unless
        /// bOverwrite) and returns its full path; null on failure.
        /// </summary>
        public string fnCreateCfgFile(string strMongoConfig, bool bOverwrite)
        {
            try
            {
                if (string.IsNullOrEmpty(strMongoConfig))
                {
                    return null;
                }
                string strPath = fnBinary("mongod.cfg");
                if (bOverwrite || !File.Exists(strPath))
                {
                    File.WriteAllText(strPath, strMongoConfig);
                }
                return strPath;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return null;
            }
        }

        /// <summary>
        /// Records the installation as MongoDB's installer does: HKLM\SOFTWARE\MongoDB\Server\&lt;major.minor&gt;
        /// with InstallPath and Version.
        /// </summary>
        public bool fnMakeRegistryEntry()
        {
            try
            {
                string strVersion = fnReadVersion(fnBinary("mongod.exe"));
                if (strVersion == null)
                {
                    return false;
                }
                string strRelease = string.Join(".", strVersion.Split('.').Take(2));
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\MongoDB\Server\" + strRelease))
                {
                    key.SetValue("InstallPath", fnFullPath(applicationConfiguration.strMongoFolder) + Path.DirectorySeparatorChar);
                    key.SetValue("Version", strVersion);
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
        /// Registers mongod of the MongoDB folder as an automatic Windows service running with that configuration.
        /// </summary>
        public bool fnInstallMongoAsService(string strConfigPath, string strServiceName, string strDisplayName)
        {
            try
            {
                string strBinaryPath = string.Format("\"{0}\" --config \"{1}\" --service", fnBinary("mongod.exe"), strConfigPath);
                return LorraRixUtil.fnCreateService(strServiceName, strBinaryPath, string.IsNullOrEmpty(strDisplayName) ? strServiceName : strDisplayName);
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// Starts the service and waits until it runs.
        /// </summary>
        public bool fnStartMongoService(string strServiceName)
        {
            try
            {
                LorraRixUtil.fnStartService(strServiceName);
                return fnWaitForStatus(strServiceName, ServiceControllerStatus.Running);
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// Stops the service and waits until it has stopped.
        /// </summary>
        public bool fnStopMongoService(string strServiceName)
        {
            try
            {
                LorraRixUtil.fnStopService(strServiceName);
                return fnWaitForStatus(strServiceName, ServiceControllerStatus.Stopped);
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        public bool fnRestartMongoService(string strServiceName)
        {
            return fnStopMongoService(strServiceName) && fnStartMongoService(strServiceName);
        }

        /// <summary>
        /// Creates the user "admin" in the database "admin" with the role root, through the MongoDB shell on the
        /// port of the settings; the password is the settings' one, decrypted.
        /// </summary>
        public bool fnAddSuperUserToMongo(MongoInput mongoInput)
        {
            try
            {
                string strPassword;
                if (!KSecure.SymmIOS.Decrypt(mongoInput.strPassword, KSecure.Constants.IOSEXCHANGE, out strPassword))
                {
                    return false;
                }
                string strEval = string.Format("db.createUser({{user: '{0}', pwd: '{1}', roles: [{{role: 'root', db: '{0}'}}]}})", strAdminUser, strPassword.Replace("\\", "\\\\").Replace("'", "\\'"));
                string strArguments = string.Format("--port {0} {1} --eval \"{2}\"", int.Parse(mongoInput.strPortNumber), strAdminUser, strEval.Replace("\"", "\\\""));
                return LorraRixUtil.fnRunProcess(fnBinary("mongo.exe"), strArguments, @".\") != null;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// Keeps the settings (service, port, folders, user and the encrypted password) in an XML file of the
        /// MongoDB folder for later use.
        /// </summary>
        public bool fnSaveConfigDataToFile(MongoInput mongoInput)
        {
            try
            {
                new XElement("MongoSettings",
                    new XElement("ServiceName", mongoInput.strServiceName),
                    new XElement("ServiceDisplayName", mongoInput.strServiceDisplayName),
                    new XElement("Port", mongoInput.strPortNumber),
                    new XElement("DataDirectoryPath", mongoInput.strDataDirectoryPath),
                    new XElement("LogDirectoryPath", mongoInput.strLogDirectoryPath),
                    new XElement("Username", strAdminUser),
                    new XElement("Password", mongoInput.strPassword)).Save(fnSettingsPath());
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// The database settings of the saved MongoDB settings, as the sites and the Hybrid Service take them:
        /// db_server, db_port, db_username, db_password (plain). Empty when none were saved; null on failure.
        /// </summary>
        public Dictionary<string, string> fnGetSavedDbSettings()
        {
            try
            {
                if (!File.Exists(fnSettingsPath()))
                {
                    return new Dictionary<string, string>();
                }
                XElement settings = XElement.Load(fnSettingsPath());
                return fnDbSettings(new MongoInput { strPortNumber = (string)settings.Element("Port"), strPassword = (string)settings.Element("Password") });
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return null;
            }
        }

        /// <summary>
        /// Puts the database settings, each encrypted for ConfigReader as in the sites' Web.config, into the Hybrid
        /// Service's config file. Nothing to do, and true, when the service is not installed.
        /// </summary>
        public bool fnCopySettingsToHybridService(MongoInput mongoInput)
        {
            try
            {
                string strConfigPath = Path.Combine(applicationConfiguration.strServicesFolder, "Quatefen Hybrid Service", "QuatefenHybridService.exe.config");
                if (!File.Exists(strConfigPath))
                {
                    LogHelper.fnLogInfo("The Quatefen Hybrid Service is not installed; no MongoDB settings copied to it.");
                    return true;
                }
                return NewSiteManager.fnTryWriteAppSettings(strConfigPath, fnEncryptedDbSettings(mongoInput));
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// Puts the database settings, each encrypted for ConfigReader, into the Web.config of each site's manager.
        /// </summary>
        public bool fnCopySettingsToSites(List<QuatefenSite> listSites, MongoInput mongoInput)
        {
            try
            {
                Dictionary<string, string> dictSettings = fnEncryptedDbSettings(mongoInput);
                bool bAllCopied = true;
                foreach (QuatefenSite site in listSites)
                {
                    string strWebConfig = Path.Combine(applicationConfiguration.strVirtualHostsFolder, site.strSiteName, "quatefen_manager", "Web.config");
                    bAllCopied &= NewSiteManager.fnTryWriteAppSettings(strWebConfig, dictSettings);
                }
                return bAllCopied;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// The version of the mongod the MongoDB service runs (e.g. "4.4.29"), else a text saying it is not installed.
        /// </summary>
        public string fnGetMongoVersion()
        {
            try
            {
                string strServiceName = fnGetNameOfMongoService();
                string strVersion = string.IsNullOrEmpty(strServiceName) ? null : fnReadVersion(fnGetBinPathOfMongoService(strServiceName));
                return strVersion ?? "MongoDB Server is not installed.";
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return "MongoDB Server is not installed.";
            }
        }

        /// <summary>
        /// The name of the installed service whose name carries "_GALVOLIN"; empty when there is none.
        /// </summary>
        public string fnGetNameOfMongoService()
        {
            try
            {
                List<string> listServices = LorraRixUtil.fnGetListOfInstalledServices() ?? new List<string>();
                return listServices.FirstOrDefault(s => s.IndexOf(strServiceMarker, StringComparison.OrdinalIgnoreCase) >= 0) ?? string.Empty;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return string.Empty;
            }
        }

        public string fnGetDisplayNameOfMongoService(string strServiceName)
        {
            string strDisplayName;
            return LorraRixUtil.fnGetServiceConfig(strServiceName).TryGetValue("DISPLAY_NAME", out strDisplayName) ? strDisplayName : string.Empty;
        }

        /// <summary>
        /// The program the service runs (its command line's first part, without quotes); empty when unknown.
        /// </summary>
        public string fnGetBinPathOfMongoService(string strServiceName)
        {
            string strCommand;
            if (!LorraRixUtil.fnGetServiceConfig(strServiceName).TryGetValue("BINARY_PATH_NAME", out strCommand))
            {
                return string.Empty;
            }
            Match match = Regex.Match(strCommand, "^\\s*(?:\"([^\"]*)\"|(\\S+))");
            return match.Groups[1].Success ? match.Groups[1].Value : match.Groups[2].Value;
        }

        /// <summary>
        /// The state of the service; 0 (no state) when it cannot be read.
        /// </summary>
        public ServiceControllerStatus fnGetStatusOfMongoServer(string strServiceName)
        {
            return LorraRixUtil.fnGetServiceStatus(strServiceName) ?? default(ServiceControllerStatus);
        }

        /// <summary>
        /// True when the MongoDB shell connects with the connection string and the server answers a ping.
        /// </summary>
        public bool fnVerifMongoConnectionString(string strConnectionString)
        {
            try
            {
                string strArguments = string.Format("\"{0}\" --quiet --eval \"db.runCommand({{ping: 1}})\"", strConnectionString);
                return File.Exists(fnBinary("mongo.exe")) && LorraRixUtil.fnRunProcess(fnBinary("mongo.exe"), strArguments, @".\") != null;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// True when nothing holds the port on that address, i.e. it can be listened on.
        /// </summary>
        public bool fnIsPortAvailable(string strHost, int iPort)
        {
            try
            {
                TcpListener listener = new TcpListener(IPAddress.Parse(strHost), iPort);
                listener.Start();
                listener.Stop();
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// A path as Windows reads it, typed with backslashes or written with forward slashes, made full.
        /// </summary>
        private static string fnFullPath(string strPath)
        {
            return Path.GetFullPath(strPath.Replace('\\', Path.DirectorySeparatorChar));
        }

        private string fnZipPath()
        {
            return Path.Combine(fnFullPath(applicationConfiguration.strDownloadsFolder), Path.GetFileName(new Uri(applicationConfiguration.strMongoDownloadUrl).LocalPath));
        }

        private string fnUnzipFolder()
        {
            return Path.Combine(fnFullPath(applicationConfiguration.strDownloadsFolder), "MongoDB");
        }

        /// <summary>
        /// The file of that name in the bin folder of the MongoDB folder.
        /// </summary>
        private string fnBinary(string strFileName)
        {
            return Path.Combine(fnFullPath(applicationConfiguration.strMongoFolder), "bin", strFileName);
        }

        private string fnSettingsPath()
        {
            return Path.Combine(fnFullPath(applicationConfiguration.strMongoFolder), strSettingsFileName);
        }

        /// <summary>
        /// The extracted folder that holds bin/mongod.exe and bin/mongo.exe (the archive's top folder); null when none.
        /// </summary>
        private string fnUnzippedRoot()
        {
            string strFolder = fnUnzipFolder();
            return Directory.GetDirectories(strFolder).Concat(new[] { strFolder })
                .FirstOrDefault(d => File.Exists(Path.Combine(d, "bin", "mongod.exe")) && File.Exists(Path.Combine(d, "bin", "mongo.exe")));
        }

        private static bool fnCreateFolder(string strPath)
        {
            try
            {
                Directory.CreateDirectory(fnFullPath(strPath));
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// The version "mongod.exe --version" prints (e.g. "4.4.29"); null when it cannot be read.
        /// </summary>
        private static string fnReadVersion(string strMongodPath)
        {
            if (!File.Exists(strMongodPath))
            {
                return null;
            }
            Match match = Regex.Match(LorraRixUtil.fnRunProcess(strMongodPath, "--version", @".\") ?? string.Empty, @"db version v(\d+(?:\.\d+)+)");
            return match.Success ? match.Groups[1].Value : null;
        }

        /// <summary>
        /// The settings the users of the database need, the password decrypted.
        /// </summary>
        private static Dictionary<string, string> fnDbSettings(MongoInput mongoInput)
        {
            string strPassword;
            if (!KSecure.SymmIOS.Decrypt(mongoInput.strPassword, KSecure.Constants.IOSEXCHANGE, out strPassword))
            {
                throw new InvalidDataException("The MongoDB password cannot be decrypted.");
            }
            return new Dictionary<string, string>
            {
                { "db_server", strDbServer },
                { "db_port", mongoInput.strPortNumber },
                { "db_username", strAdminUser },
                { "db_password", strPassword }
            };
        }

        private static Dictionary<string, string> fnEncryptedDbSettings(MongoInput mongoInput)
        {
            return fnDbSettings(mongoInput).ToDictionary(p => p.Key, p => ConfigReader.ConfigReader.EncryptText(p.Value));
        }

        /// <summary>
        /// Waits up to 30 seconds for the service to reach the state; false at once when it cannot be read.
        /// </summary>
        private static bool fnWaitForStatus(string strServiceName, ServiceControllerStatus status)
        {
            for (int i = 0; i < 60; i++)
            {
                ServiceControllerStatus? current = LorraRixUtil.fnGetServiceStatus(strServiceName);
                if (current == null || current == status)
                {
                    return current == status;
                }
                Thread.Sleep(500);
            }
            return false;
        }
    }
}
