using System;
using System.IO;
using NLog;
using NLog.Config;
using RenneNo.Core.Models;

namespace RenneNo.Core.Logging
{
    /// <summary>
    /// Writes the tool's log through NLog. NLog.config beside the program names the targets; the
    /// folder of the daily files comes from the settings and follows the working folder.
    /// </summary>
    public static class LogHelper
    {
        private static readonly Logger logger = fnCreateLogger();
        private static string strLogFolderFullPath = string.Empty;

        /// <summary>
        /// Logs an exception with the method it was caught in ("Namespace.Type.Method"). Never
        /// throws.
        /// </summary>
        public static void fnLogException(string strMethodName, Exception ex)
        {
            try
            {
                fnUpdateLogFolder();
                logger.Error(ex, "Exception in {0}: {1}", strMethodName, ex != null ? ex.Message : string.Empty);
            }
            catch (Exception)
            {
                // Logging must never stop the caller.
            }
        }

        /// <summary>
        /// Logs an information entry; a given object is attached as an event property.
        /// </summary>
        public static void fnLogInfo(string strMessage, object obj = null)
        {
            try
            {
                fnUpdateLogFolder();
                LogEventInfo logEvent = new LogEventInfo(LogLevel.Info, logger.Name, strMessage);
                if (obj != null)
                {
                    logEvent.Properties["object"] = obj;
                }
                logger.Log(logEvent);
            }
            catch (Exception)
            {
                // Logging must never stop the caller.
            }
        }

        /// <summary>
        /// The full path of the tool-logs folder of the settings, from the current working folder.
        /// </summary>
        public static string fnGetLogFolder()
        {
            return Path.GetFullPath(ApplicationConfiguration.GetInstance().strToolLogsFolder);
        }

        private static Logger fnCreateLogger()
        {
            string strConfigPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ApplicationConfiguration.GetInstance().strNLogConfigPath);
            if (File.Exists(strConfigPath))
            {
                LogManager.Configuration = new XmlLoggingConfiguration(strConfigPath);
            }
            if (!ApplicationConfiguration.GetInstance().bEnableLogging)
            {
                LogManager.SuspendLogging();
            }
            return LogManager.GetLogger(ApplicationConfiguration.GetInstance().strProductName);
        }

        /// <summary>
        /// The settings name the folder relative to the working folder, so the NLog variable is set
        /// anew whenever that resolves elsewhere.
        /// </summary>
        private static void fnUpdateLogFolder()
        {
            string strFolder = fnGetLogFolder();
            if (LogManager.Configuration != null && !strFolder.Equals(strLogFolderFullPath))
            {
                strLogFolderFullPath = strFolder;
                LogManager.Configuration.Variables["logDirectory"] = strFolder;
                LogManager.ReconfigExistingLoggers();
            }
        }
    }
}
