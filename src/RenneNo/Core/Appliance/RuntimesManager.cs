/*
 * Finds out whether Visual C++ runtimes are installed, and where their downloaded installers sit.
 * isGivenRuntimeInstalled takes one of the five strRegistryPath fields and reads that key under
 * HKLM. fnGetRuntimeLocalPath turns a runtime number from 1 to 5 into a file path in the downloads
 * folder. fnRuntimeInstallerExistsLocally checks that path. Failures are logged and come back as
 * false or null rather than as exceptions.
 */
using System;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using RenneNo.Core.Common;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;

namespace RenneNo.Core.Appliance
{
    /// <summary>
    /// The VC++ runtimes the sites need: where Windows records each, and its installer.
    /// </summary>
    public sealed class RuntimesManager
    {
        /// <summary>
        /// Lazy builds the single instance on the first GetInstance call, and its default mode
        /// makes that thread-safe.
        /// </summary>
        private static readonly Lazy<RuntimesManager> instance = new Lazy<RuntimesManager>(() => new RuntimesManager());

        private RuntimesManager()
        {
            // The paths are relative to HKLM and are read in the 64-bit view, so the WOW6432Node
            // paths name the 32-bit registry's keys directly.
            strRegistryPath_1 = @"SOFTWARE\Microsoft\VisualStudio\10.0\VC\VCRedist\x64";
            strRegistryPath_2 = @"SOFTWARE\WOW6432Node\Microsoft\VisualStudio\10.0\VC\VCRedist\x86";
            strRegistryPath_3 = @"SOFTWARE\WOW6432Node\Microsoft\VisualStudio\11.0\VC\Runtimes\x86";
            strRegistryPath_4 = @"SOFTWARE\WOW6432Node\Microsoft\VisualStudio\14.0\VC\Runtimes\x86";
            strRegistryPath_5 = @"SOFTWARE\Microsoft\VisualStudio\14.0\VC\Runtimes\x64";
        }

        public static RuntimesManager GetInstance()
        {
            return instance.Value;
        }

        public string strRegistryPath_1;
        public string strRegistryPath_2;
        public string strRegistryPath_3;
        public string strRegistryPath_4;
        public string strRegistryPath_5;
        /// <summary>
        /// True when the runtime's key (under HKLM, 64-bit view, as its installer writes it) holds Installed = 1.
        /// </summary>
        public bool isGivenRuntimeInstalled(string strRegistryPath)
        {
            try
            {
                using (RegistryKey baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
                using (RegistryKey key = baseKey.OpenSubKey(strRegistryPath))
                {
                    // A missing key gives false. A missing Installed value falls back to 0. A
                    // value Convert.ToInt32 cannot parse throws, which the catch turns into false.
                    return key != null && Convert.ToInt32(key.GetValue("Installed", 0)) == 1;
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// Full path of runtime 1…5's installer in the downloads folder, named as on the vendor's server.
        /// </summary>
        public string fnGetRuntimeLocalPath(int iRuntime)
        {
            try
            {
                DownloadPaths downloadPaths = DownloadPaths.GetInstance();
                // The index is 1-based, so 1 picks strRuntimeUrl_1. Any number outside 1 to 5
                // throws, and the caller gets null.
                string strUrl = new[] { downloadPaths.strRuntimeUrl_1, downloadPaths.strRuntimeUrl_2, downloadPaths.strRuntimeUrl_3, downloadPaths.strRuntimeUrl_4, downloadPaths.strRuntimeUrl_5 }[iRuntime - 1];
                return Path.GetFullPath(Path.Combine(ApplicationConfiguration.GetInstance().strDownloadsFolder, Path.GetFileName(new Uri(strUrl).AbsolutePath)));
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return null;
            }
        }

        public bool fnRuntimeInstallerExistsLocally(string strLocalPath)
        {
            // File.Exists returns false for null, so a null from fnGetRuntimeLocalPath reads as
            // "not downloaded".
            return File.Exists(strLocalPath);
        }
    }
}
