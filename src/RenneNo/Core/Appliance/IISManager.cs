using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.ServiceProcess;
using Microsoft.Win32;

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

        public bool isInstalled()
        {
            throw new NotImplementedException("Appliance checks and IIS");
        }

        public bool areAllComponentsEnabled()
        {
            throw new NotImplementedException("Appliance checks and IIS");
        }

        public string fnInstallIISWithAllComponents()
        {
            throw new NotImplementedException("Appliance checks and IIS");
        }

        public string fnGetIISServerName()
        {
            throw new NotImplementedException("Appliance checks and IIS");
        }

        /// <summary>
        /// The IIS version Windows records (e.g. "10.0"); empty when IIS is not installed.
        /// </summary>
        public string fnGetIISVersion()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\InetStp"))
            {
                return key == null ? string.Empty : string.Format("{0}.{1}", key.GetValue("MajorVersion"), key.GetValue("MinorVersion"));
            }
        }

        public ServiceControllerStatus? fnGetStatusOfIIS()
        {
            throw new NotImplementedException("Appliance checks and IIS");
        }

        public bool fnStartIIS()
        {
            throw new NotImplementedException("Appliance checks and IIS");
        }

        public bool fnStopIIS()
        {
            throw new NotImplementedException("Appliance checks and IIS");
        }

        public bool fnRestartIIS()
        {
            throw new NotImplementedException("Appliance checks and IIS");
        }

        public List<X509Certificate2> fnGetCertificatesInstalledInIIS(bool bIncludeMyStore, bool bIncludeWebHostingStore)
        {
            throw new NotImplementedException("Add-site wizard: names, certificate, e-mail, confirm");
        }
    }
}
