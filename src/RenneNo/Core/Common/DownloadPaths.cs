using System;
using System.Configuration;

namespace RenneNo.Core.Common
{
    /// <summary>
    /// Download addresses of the packages on the vendor's server, from the settings.
    /// </summary>
    public sealed class DownloadPaths
    {
        private static readonly Lazy<DownloadPaths> instance = new Lazy<DownloadPaths>(() => new DownloadPaths());

        public string strRuntimeUrl_1;
        public string strRuntimeUrl_2;
        public string strRuntimeUrl_3;
        public string strRuntimeUrl_4;
        public string strRuntimeUrl_5;

        private DownloadPaths()
        {
            strRuntimeUrl_1 = ConfigurationManager.AppSettings["strRuntimeUrl_1"];
            strRuntimeUrl_2 = ConfigurationManager.AppSettings["strRuntimeUrl_2"];
            strRuntimeUrl_3 = ConfigurationManager.AppSettings["strRuntimeUrl_3"];
            strRuntimeUrl_4 = ConfigurationManager.AppSettings["strRuntimeUrl_4"];
            strRuntimeUrl_5 = ConfigurationManager.AppSettings["strRuntimeUrl_5"];
        }

        public static DownloadPaths GetInstance()
        {
            return instance.Value;
        }
    }
}
