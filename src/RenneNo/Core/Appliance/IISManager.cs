using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceProcess;
using System.Threading;
using Microsoft.Win32;
using RenneNo.Core.Common;
using RenneNo.Core.Logging;

namespace RenneNo.Core.Appliance
{
    /// <summary>
    /// IIS on this machine: whether it and the features the sites need are installed, its install, version and state.
    /// </summary>
    public sealed class IISManager
    {
        private static readonly Lazy<IISManager> instance = new Lazy<IISManager>(() => new IISManager());

        private IISManager()
        {
        }

        public static IISManager GetInstance()
        {
            return instance.Value;
        }

        /// <summary>
        /// The optional Windows features the sites need, each with the value Windows records for it under
        /// InetStp\Components once it is enabled.
        /// </summary>
        private static readonly Dictionary<string, string> dictFeatures = new Dictionary<string, string>
        {
            { "IIS-WebServerRole", "W3SVC" },
            { "IIS-WebServer", "W3SVC" },
            { "IIS-ASPNET45", "ASPNET45" },
            { "IIS-NetFxExtensibility45", "NetFxExtensibility45" },
            { "IIS-ISAPIExtensions", "ISAPIExtensions" },
            { "IIS-ISAPIFilter", "ISAPIFilter" },
            { "IIS-StaticContent", "StaticContent" },
            { "IIS-DefaultDocument", "DefaultDocument" },
            { "IIS-HttpErrors", "HttpErrors" },
            { "IIS-RequestFiltering", "RequestFiltering" },
            { "IIS-WindowsAuthentication", "WindowsAuthentication" },
            { "IIS-BasicAuthentication", "BasicAuthentication" },
            { "IIS-ManagementConsole", "ManagementConsole" }
        };

        private const string strInetStpKey = @"SOFTWARE\Microsoft\InetStp";
        private const string strIISServiceName = "W3SVC";

        /// <summary>
        /// True when IIS setup has recorded its version under InetStp.
        /// </summary>
        public bool isInstalled()
        {
            try
            {
                return fnReadInetStp(strInetStpKey, "MajorVersion") != null;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// True when every IIS feature the sites need is recorded as installed under InetStp\Components.
        /// </summary>
        public bool areAllComponentsEnabled()
        {
            try
            {
                return dictFeatures.Values.All(strComponent => Convert.ToInt32(fnReadInetStp(strInetStpKey + @"\Components", strComponent) ?? 0) == 1);
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// Enables IIS and the features the sites need, with their parents, through DISM. Empty on success,
        /// else the error.
        /// </summary>
        public string fnInstallIISWithAllComponents()
        {
            try
            {
                string strArguments = "/Online /Enable-Feature /All /NoRestart " + string.Join(" ", dictFeatures.Keys.Select(strFeature => "/FeatureName:" + strFeature));
                LogHelper.fnLogInfo("Enabling the IIS features with DISM: " + strArguments);
                if (LorraRixUtil.fnRunProcess("dism.exe", strArguments, @".\") == null)
                {
                    return "DISM could not enable the IIS features (see the tool log for its output).";
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// The name of the machine IIS runs on.
        /// </summary>
        public string fnGetIISServerName()
        {
            try
            {
                return Environment.MachineName;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return null;
            }
        }

        /// <summary>
        /// The installed IIS version as "major.minor"; null when IIS is not installed.
        /// </summary>
        public string fnGetIISVersion()
        {
            try
            {
                object objMajor = fnReadInetStp(strInetStpKey, "MajorVersion");
                return objMajor == null ? null : string.Format("{0}.{1}", objMajor, fnReadInetStp(strInetStpKey, "MinorVersion") ?? 0);
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return null;
            }
        }

        /// <summary>
        /// The state of the World Wide Web Publishing Service; null when it cannot be read.
        /// </summary>
        public ServiceControllerStatus? fnGetStatusOfIIS()
        {
            return LorraRixUtil.fnGetServiceStatus(strIISServiceName);
        }

        public bool fnStartIIS()
        {
            return LorraRixUtil.fnStartService(strIISServiceName);
        }

        public bool fnStopIIS()
        {
            return LorraRixUtil.fnStopService(strIISServiceName);
        }

        /// <summary>
        /// Stops the web service, waits up to 30 s for it to have stopped, and starts it again.
        /// </summary>
        public bool fnRestartIIS()
        {
            try
            {
                if (!fnStopIIS())
                {
                    return false;
                }
                for (int i = 0; i < 60 && fnGetStatusOfIIS() != ServiceControllerStatus.Stopped; i++)
                {
                    Thread.Sleep(500);
                }
                return fnStartIIS();
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// A value of a key under HKLM in the 64-bit view, where IIS setup writes; null when absent.
        /// </summary>
        private static object fnReadInetStp(string strKey, string strValueName)
        {
            using (RegistryKey baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
            using (RegistryKey key = baseKey.OpenSubKey(strKey))
            {
                return key == null ? null : key.GetValue(strValueName);
            }
        }

        /// <summary>
        /// The certificates IIS can bind: those with a private key in the machine's Personal (My)
        /// and Web Hosting stores, as asked. A store that does not exist holds none.
        /// </summary>
        public List<X509Certificate2> fnGetCertificatesInstalledInIIS(bool bIncludeMyStore, bool bIncludeWebHostingStore)
        {
            try
            {
                List<X509Certificate2> listCertificates = new List<X509Certificate2>();
                foreach (string strStore in new[] { bIncludeMyStore ? "My" : null, bIncludeWebHostingStore ? "WebHosting" : null }.Where(s => s != null))
                {
                    X509Store store = new X509Store(strStore, StoreLocation.LocalMachine);
                    try
                    {
                        store.Open(OpenFlags.ReadOnly | OpenFlags.OpenExistingOnly);
                        listCertificates.AddRange(store.Certificates.Cast<X509Certificate2>().Where(c => c.HasPrivateKey));
                    }
                    catch (CryptographicException ex)
                    {
                        LogHelper.fnLogInfo(string.Format("Certificate store '{0}' of the machine not read: {1}", strStore, ex.Message));
                    }
                    finally
                    {
                        store.Close();
                    }
                }
                return listCertificates;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return null;
            }
        }
    }
}
