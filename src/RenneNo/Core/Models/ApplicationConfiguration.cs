/*
 * Loads the tool's settings once per process from the appSettings section and exposes them as
 * public fields of one shared instance returned by GetInstance. The private constructor reads
 * every key through fnRead, so a missing key becomes an empty string, a false flag or a zero port
 * rather than an error. fnChangeSkipMongoValue saves one flag through fnWriteSetting, which
 * rewrites the configuration file and refreshes the section, and then updates the in-memory field.
 */
using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using RenneNo.Core.Logging;

namespace RenneNo.Core.Models
{
    /// <summary>
    /// The tool's settings, read once from the appSettings of the program's configuration file.
    /// Machine paths are used as written; the program's own files are found beside the program.
    /// </summary>
    public sealed class ApplicationConfiguration
    {
        /// <summary>
        /// Lazy runs the constructor at the first GetInstance call. In its default mode the factory
        /// runs once even when threads race, so every caller shares one instance.
        /// </summary>
        private static readonly Lazy<ApplicationConfiguration> instance = new Lazy<ApplicationConfiguration>(() => new ApplicationConfiguration());

        public string strProductName;
        public string strIconsPath;
        public string strFontPath;
        public string strCurrentTheme;
        public string strCopyrightText;
        /// <summary>
        /// This path is relative to the program's base folder. LogHelper combines it with
        /// AppDomain.BaseDirectory before it loads the NLog configuration.
        /// </summary>
        public string strNLogConfigPath;
        public bool bSkipMongo;
        public bool bEnableLogging;
        public string strRemoveSiteBackupRoot;
        public string strUpdateBackupRoot;
        public string strApplianceFolder;
        public string strVirtualHostsFolder;
        public string strServicesFolder;
        public string strMongoFolder;
        public string strDownloadsFolder;
        /// <summary>
        /// Kept as written. LogHelper resolves it against the current working folder on every log
        /// call.
        /// </summary>
        public string strToolLogsFolder;
        public string strHostsFilePath;
        public string strSystemFolder;
        public string strSystemDlls;
        public string strRegistryKey;
        public string strVendorServerUrl;
        public string strPublicIpUrl;
        public string strMongoDownloadUrl;
        public string strGHSDownloadUrl;
        public string strGHSVersionUrl;
        public string strGDSSDownloadUrl;
        public string strGDSSVersionUrl;
        public string strSiteReleasesUrl;
        public string strSupportEmail;
        public string strSmtpServer;
        public int iSmtpPort;
        public string strSmtpMailFrom;

        private ApplicationConfiguration()
        {
            strProductName = fnRead("strProductName");
            // The value is combined with the base folder and given exactly one trailing separator.
            // "Icons/" and "Icons" both become base + "Icons" + separator, an absolute value
            // replaces the base folder, and an empty value gives the base folder itself.
            strIconsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fnRead("strIconsPath")).TrimEnd('/', '\\') + Path.DirectorySeparatorChar;
            strFontPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fnRead("strFontPath"));
            strCurrentTheme = fnRead("strCurrentTheme");
            strCopyrightText = fnRead("strCopyrightText");
            strNLogConfigPath = fnRead("strNLogConfigPath");
            // The comparison ignores case: "True" or "TRUE" sets the flag, while "1", "yes" or a
            // missing key leave it false.
            bSkipMongo = fnRead("bSkipMongo").Equals("true", StringComparison.OrdinalIgnoreCase);
            bEnableLogging = fnRead("bEnableLogging").Equals("true", StringComparison.OrdinalIgnoreCase);
            strRemoveSiteBackupRoot = fnRead("strRemoveSiteBackupRoot");
            strUpdateBackupRoot = fnRead("strUpdateBackupRoot");
            strApplianceFolder = fnRead("strApplianceFolder");
            strVirtualHostsFolder = fnRead("strVirtualHostsFolder");
            strServicesFolder = fnRead("strServicesFolder");
            strMongoFolder = fnRead("strMongoFolder");
            strDownloadsFolder = fnRead("strDownloadsFolder");
            strToolLogsFolder = fnRead("strToolLogsFolder");
            strHostsFilePath = fnRead("strHostsFilePath");
            strSystemFolder = fnRead("strSystemFolder");
            strSystemDlls = fnRead("strSystemDlls");
            strRegistryKey = fnRead("strRegistryKey");
            strVendorServerUrl = fnRead("strVendorServerUrl");
            strPublicIpUrl = fnRead("strPublicIpUrl");
            strMongoDownloadUrl = fnRead("strMongoDownloadUrl");
            strGHSDownloadUrl = fnRead("strGHSDownloadUrl");
            strGHSVersionUrl = fnRead("strGHSVersionUrl");
            strGDSSDownloadUrl = fnRead("strGDSSDownloadUrl");
            strGDSSVersionUrl = fnRead("strGDSSVersionUrl");
            strSiteReleasesUrl = fnRead("strSiteReleasesUrl");
            strSupportEmail = fnRead("strSupportEmail");
            strSmtpServer = fnRead("strSmtpServer");
            // TryParse writes 0 to iSmtpPort when the text is missing or not a number. For
            // example, "25a" gives 0 and "587" gives 587.
            int.TryParse(fnRead("iSmtpPort"), out iSmtpPort);
            strSmtpMailFrom = fnRead("strSmtpMailFrom");
        }

        public static ApplicationConfiguration GetInstance()
        {
            return instance.Value;
        }

        /// <summary>
        /// Persists the choice to always skip MongoDB, so later runs read it too.
        /// </summary>
        public void fnChangeSkipMongoValue(bool bValue)
        {
            try
            {
                // The file is written before the field changes, so if the write throws, the
                // in-memory value still matches the file.
                fnWriteSetting("bSkipMongo", bValue ? "true" : "false");
                bSkipMongo = bValue;
            }
            catch (Exception ex)
            {
                // A failure is logged as "Namespace.Type.Method" and swallowed, so the caller gets
                // no sign that the value was not saved.
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        /// <summary>
        /// Writes one appSettings value back to the program's configuration file.
        /// </summary>
        public void fnWriteSetting(string strKey, string strValue)
        {
            // This maps the same configuration file the app domain reads its settings from, so the
            // write lands where fnRead looks.
            ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            Configuration configuration = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
            // Removing the key before adding it leaves the key holding only the new value, whether
            // or not it existed before.
            configuration.AppSettings.Settings.Remove(strKey);
            configuration.AppSettings.Settings.Add(strKey, strValue);
            configuration.Save(ConfigurationSaveMode.Modified);
            // This drops the cached section so that later ConfigurationManager.AppSettings reads
            // see the saved value. Fields the constructor already read are not reloaded.
            ConfigurationManager.RefreshSection("appSettings");
        }

        private static string fnRead(string strKey)
        {
            // The result is never null, which the Equals and TryParse calls in the constructor
            // rely on.
            return ConfigurationManager.AppSettings[strKey] ?? string.Empty;
        }
    }
}
