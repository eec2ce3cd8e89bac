using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Reflection;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;

namespace RenneNo.Core.Common
{
    /// <summary>
    /// Network access of the tool: the connection check, downloads and the public address.
    /// </summary>
    public static class GNetworking
    {
        /// <summary>
        /// True when the vendor's server of the settings answers.
        /// </summary>
        public static bool fnCheckForInternetConnection()
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(ApplicationConfiguration.GetInstance().strVendorServerUrl);
                request.Timeout = 5000;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    return response.StatusCode == HttpStatusCode.OK;
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        /// <summary>
        /// Starts downloading a file into a local path, creating its folder. Called on the UI thread,
        /// the handlers are raised there too.
        /// </summary>
        public static void fnDownloadFromRemotePath_Async(string strRemotePath, string strLocalPath, DownloadProgressChangedEventHandler progressChanged, AsyncCompletedEventHandler downloadCompleted)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(strLocalPath)));
                WebClient webClient = new WebClient();
                webClient.DownloadProgressChanged += progressChanged;
                // A failed or cancelled download leaves a partial file, which must not pass for the package.
                webClient.DownloadFileCompleted += (sender, e) =>
                {
                    try
                    {
                        if (e.Error != null || e.Cancelled)
                        {
                            File.Delete(Path.GetFullPath(strLocalPath));
                        }
                    }
                    catch (Exception exDelete)
                    {
                        LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), exDelete);
                    }
                };
                webClient.DownloadFileCompleted += downloadCompleted;
                webClient.DownloadFileCompleted += (sender, e) => webClient.Dispose();
                LogHelper.fnLogInfo(string.Format("Downloading '{0}' to '{1}'.", strRemotePath, strLocalPath));
                webClient.DownloadFileAsync(new Uri(strRemotePath), Path.GetFullPath(strLocalPath));
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                downloadCompleted(null, new AsyncCompletedEventArgs(ex, false, null));
            }
        }

        /// <summary>
        /// The appliance's public IP address as the address service of the settings sees it; null
        /// when it cannot be asked.
        /// </summary>
        public static string fnGetPublicIp()
        {
            try
            {
                using (WebClient webClient = new WebClient())
                {
                    return webClient.DownloadString(ApplicationConfiguration.GetInstance().strPublicIpUrl).Trim();
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return null;
            }
        }
    }
}
