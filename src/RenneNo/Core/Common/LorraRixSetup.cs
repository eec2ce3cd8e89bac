using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;

namespace RenneNo.Core.Common
{
    /// <summary>
    /// First-run detection and the shared libraries the sites and services need on the machine.
    /// </summary>
    public static class LorraRixSetup
    {
        /// <summary>
        /// True throughout the run that first finds no record of an earlier run: the first call
        /// records this run in the tool's registry key, and later calls of the same run still
        /// match it.
        /// </summary>
        public static bool fnIsApplicationRunningForFirstTime()
        {
            try
            {
                Process process = Process.GetCurrentProcess();
                string strThisRun = string.Format("{0}:{1}", process.Id, process.StartTime.Ticks);
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(ApplicationConfiguration.GetInstance().strRegistryKey))
                {
                    string strFirstRun = key.GetValue("FirstRun") as string;
                    if (string.IsNullOrEmpty(strFirstRun))
                    {
                        key.SetValue("FirstRun", strThisRun);
                        return true;
                    }
                    return strFirstRun.Equals(strThisRun);
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// Copies the libraries named by the settings from the program's folder into the system
        /// folder when they are missing there or older. True when all are in place.
        /// </summary>
        public static bool fnCopySystemDlls()
        {
            try
            {
                ApplicationConfiguration configuration = ApplicationConfiguration.GetInstance();
                Directory.CreateDirectory(configuration.strSystemFolder);
                foreach (string strDll in configuration.strSystemDlls.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string strSource = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, strDll.Trim());
                    string strTarget = Path.Combine(configuration.strSystemFolder, strDll.Trim());
                    if (!File.Exists(strTarget) || File.GetLastWriteTimeUtc(strTarget) < File.GetLastWriteTimeUtc(strSource))
                    {
                        LogHelper.fnLogInfo(string.Format("Copying '{0}' to '{1}'.", strSource, strTarget));
                        File.Copy(strSource, strTarget, true);
                    }
                }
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
