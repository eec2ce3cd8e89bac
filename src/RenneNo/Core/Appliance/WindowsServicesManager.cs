using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.ServiceProcess;
using RenneNo.Core.Models;

namespace RenneNo.Core.Appliance
{
    /// <summary>
    /// The appliance's two Windows services, the Hybrid Service (GHS) and the Digital Sign Service (GDSS).
    /// </summary>
    public sealed partial class WindowsServicesManager
    {
        private static readonly Lazy<WindowsServicesManager> instance = new Lazy<WindowsServicesManager>(() => new WindowsServicesManager());

        private WindowsServicesManager()
        {
        }

        public static WindowsServicesManager GetInstance()
        {
            return instance.Value;
        }

        /// <summary>Windows service name of the Hybrid Service (GHS).</summary>
        public const string strGHSServiceName = "QuatefenHybridService";

        /// <summary>Windows service name of the Digital Sign Service (GDSS).</summary>
        public const string strGDSSServiceName = "QuatefenDigitalSignService";

        /// <summary>
        /// True when the Hybrid Service is registered as a Windows service.
        /// </summary>
        public bool isGHSInstalled()
        {
            return Common.LorraRixUtil.fnGetServiceStatus(strGHSServiceName) != null;
        }

        /// <summary>
        /// True when the Digital Sign Service is registered as a Windows service.
        /// </summary>
        public bool isGDSSInstalled()
        {
            return Common.LorraRixUtil.fnGetServiceStatus(strGDSSServiceName) != null;
        }

        public bool isGHSDownloaded()
        {
            throw new NotImplementedException("Hybrid Service and Digital Sign Service");
        }

        public bool isGDSSDownloaded()
        {
            throw new NotImplementedException("Hybrid Service and Digital Sign Service");
        }

        public bool fnDownloadGHS(DownloadProgressChangedEventHandler progressChanged, AsyncCompletedEventHandler downloadCompleted, string strVersion)
        {
            throw new NotImplementedException("Hybrid Service and Digital Sign Service");
        }

        public bool fnDownloadGDSS(DownloadProgressChangedEventHandler progressChanged, AsyncCompletedEventHandler downloadCompleted, string strVersion)
        {
            throw new NotImplementedException("Hybrid Service and Digital Sign Service");
        }

        public bool fnUnzipGHS()
        {
            throw new NotImplementedException("Hybrid Service and Digital Sign Service");
        }

        public bool fnUnzipGDSS()
        {
            throw new NotImplementedException("Hybrid Service and Digital Sign Service");
        }

        public bool fnMoveGHS()
        {
            throw new NotImplementedException("Hybrid Service and Digital Sign Service");
        }

        public bool fnMoveGDSS()
        {
            throw new NotImplementedException("Hybrid Service and Digital Sign Service");
        }

        public bool fnInstallGHS()
        {
            throw new NotImplementedException("Hybrid Service and Digital Sign Service");
        }

        public bool fnInstallGDSS()
        {
            throw new NotImplementedException("Hybrid Service and Digital Sign Service");
        }

        public bool fnVerifyGHS()
        {
            throw new NotImplementedException("Hybrid Service and Digital Sign Service");
        }

        public bool fnVerifyGDSS()
        {
            throw new NotImplementedException("Hybrid Service and Digital Sign Service");
        }

        public bool fnCopySettings_GHS(QuatefenSite site)
        {
            throw new NotImplementedException("Hybrid Service and Digital Sign Service");
        }

        public bool fnCopySettings_GDSS(List<QuatefenSite> listSites)
        {
            throw new NotImplementedException("Hybrid Service and Digital Sign Service");
        }

        public bool fnStartGHS()
        {
            throw new NotImplementedException("Hybrid Service and Digital Sign Service");
        }

        public bool fnStopGHS()
        {
            throw new NotImplementedException("Hybrid Service and Digital Sign Service");
        }

        public bool fnRestartGHS()
        {
            throw new NotImplementedException("Hybrid Service and Digital Sign Service");
        }

        public bool fnStartGDSS()
        {
            throw new NotImplementedException("Hybrid Service and Digital Sign Service");
        }

        public bool fnStopGDSS()
        {
            throw new NotImplementedException("Hybrid Service and Digital Sign Service");
        }

        public bool fnRestartGDSS()
        {
            throw new NotImplementedException("Hybrid Service and Digital Sign Service");
        }

        public string fnGetGHSVersion()
        {
            throw new NotImplementedException("Hybrid Service and Digital Sign Service");
        }

        public string fnGetGDSSVersion()
        {
            throw new NotImplementedException("Hybrid Service and Digital Sign Service");
        }

        public ServiceControllerStatus fnGetStatusOfGHS()
        {
            throw new NotImplementedException("Hybrid Service and Digital Sign Service");
        }

        public ServiceControllerStatus fnGetStatusOfGDSS()
        {
            throw new NotImplementedException("Hybrid Service and Digital Sign Service");
        }
    }
}
