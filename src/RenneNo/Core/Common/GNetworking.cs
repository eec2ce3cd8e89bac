using System;
using System.ComponentModel;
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

        public static void fnDownloadFromRemotePath_Async(string strRemotePath, string strLocalPath, DownloadProgressChangedEventHandler progressChanged, AsyncCompletedEventHandler downloadCompleted)
        {
            throw new NotImplementedException("VC++ runtimes and downloads");
        }

        public static string fnGetPublicIp()
        {
            throw new NotImplementedException("Add-site process: create the site, roll back on failure");
        }
    }
}
