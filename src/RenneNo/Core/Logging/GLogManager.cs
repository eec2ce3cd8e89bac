using System;
using System.IO;
using System.IO.Compression;
using System.Net.Mail;
using System.Reflection;
using NLog;
using RenneNo.Core.Common;
using RenneNo.Core.Models;

namespace RenneNo.Core.Logging
{
    /// <summary>
    /// The tool's own logs: switching them on and off, sending them to the vendor's support and
    /// opening them.
    /// </summary>
    public sealed class GLogManager
    {
        private static readonly Lazy<GLogManager> instance = new Lazy<GLogManager>(() => new GLogManager());

        private GLogManager()
        {
        }

        public static GLogManager GetLogManager()
        {
            return instance.Value;
        }

        /// <summary>
        /// Zips the tool's log folder and mails it to the support address of the settings with the
        /// reason; an error report is marked as such in the subject.
        /// </summary>
        public bool fnSendApplianceManagementToolLogs(string strReason, bool bIsError)
        {
            try
            {
                ApplicationConfiguration configuration = ApplicationConfiguration.GetInstance();
                LogManager.Flush();
                return fnMailFolderToSupport(string.Format("{0}{1} logs from {2}", bIsError ? "[Error] " : string.Empty, configuration.strProductName, Environment.MachineName), strReason, LogHelper.fnGetLogFolder());
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// Turns the tool's logging off when it is on and on when it is off, and keeps the choice in
        /// the settings.
        /// </summary>
        public bool fnEnableDisableToolLogs()
        {
            try
            {
                ApplicationConfiguration configuration = ApplicationConfiguration.GetInstance();
                bool bEnable = !configuration.bEnableLogging;
                if (bEnable)
                {
                    LogManager.ResumeLogging();
                }
                LogHelper.fnLogInfo(bEnable ? "Tool logs enabled." : "Tool logs disabled.");
                if (!bEnable)
                {
                    LogManager.SuspendLogging();
                }
                configuration.fnWriteSetting("bEnableLogging", bEnable ? "true" : "false");
                configuration.bEnableLogging = bEnable;
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// Opens today's log file; null when there is none.
        /// </summary>
        public bool? fnOpenToolLogs()
        {
            try
            {
                LogManager.Flush();
                string strFile = Path.Combine(LogHelper.fnGetLogFolder(), DateTime.Now.ToString("yyyy-MM-dd") + ".log");
                if (!File.Exists(strFile))
                {
                    return null;
                }
                return LorraRixUtil.fnRunProcess("explorer.exe", "\"" + strFile + "\"", @".\") != null;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// Zips the given folders and mails the zip to the support address of the settings through
        /// the SMTP server of the settings.
        /// </summary>
        public bool fnMailFolderToSupport(string strSubject, string strBody, params string[] arrFolders)
        {
            string strZip = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".zip");
            try
            {
                using (ZipArchive archive = ZipFile.Open(strZip, ZipArchiveMode.Create))
                {
                    foreach (string strFolder in arrFolders)
                    {
                        foreach (string strFile in Directory.GetFiles(strFolder, "*", SearchOption.AllDirectories))
                        {
                            using (FileStream stream = new FileStream(strFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                            using (Stream entry = archive.CreateEntry(Path.GetFileName(strFolder) + "/" + strFile.Substring(strFolder.Length).TrimStart('/', '\\').Replace('\\', '/')).Open())
                            {
                                stream.CopyTo(entry);
                            }
                        }
                    }
                }
                ApplicationConfiguration configuration = ApplicationConfiguration.GetInstance();
                using (MailMessage message = new MailMessage(configuration.strSmtpMailFrom, configuration.strSupportEmail, strSubject, strBody))
                using (SmtpClient client = new SmtpClient(configuration.strSmtpServer, configuration.iSmtpPort))
                {
                    message.Attachments.Add(new Attachment(strZip, "application/zip") { Name = "logs.zip" });
                    client.Send(message);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
            finally
            {
                File.Delete(strZip);
            }
        }
    }
}
