using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceProcess;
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

        public string fnGetIISVersion()
        {
            throw new NotImplementedException("Appliance checks and IIS");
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
