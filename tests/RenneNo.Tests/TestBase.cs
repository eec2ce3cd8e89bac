using System;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RenneNo.Tests
{
    /// <summary>
    /// Each test runs in its own empty working folder, where the settings' Windows paths land, with
    /// an empty registry and the vendor server stand-in answering on the settings' port.
    /// test.sh sets MONO_REGISTRY_PATH for the run and puts the Windows command stand-ins on PATH.
    /// </summary>
    public abstract class TestBase : IDisposable
    {
        public static readonly int iVendorPort = new Uri(RenneNo.Core.Models.ApplicationConfiguration.GetInstance().strVendorServerUrl).Port;
        protected readonly string strRunFolder;
        protected VendorServer.Server vendorServer;

        protected TestBase()
        {
            strRunFolder = Path.Combine(Path.GetTempPath(), "renneno-tests", GetType().Name + "-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(strRunFolder);
            Environment.CurrentDirectory = strRunFolder;
            string strRegistry = Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH");
            Assert.False(string.IsNullOrEmpty(strRegistry), "Run the tests through test.sh, which sets MONO_REGISTRY_PATH.");
            foreach (string strKey in Directory.GetDirectories(Path.Combine(strRegistry, "LocalMachine")).Concat(Directory.GetDirectories(strRegistry, "CurrentUser")))
            {
                Directory.Delete(strKey, true);
            }
            StartVendorServer();
        }

        protected void StartVendorServer()
        {
            vendorServer = new VendorServer.Server(iVendorPort, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "packages"), Path.Combine(strRunFolder, "vendor-data"));
            vendorServer.Start();
        }

        protected void StopVendorServer()
        {
            if (vendorServer != null)
            {
                vendorServer.Stop();
                vendorServer = null;
            }
        }

        /// <summary>
        /// The tool's log of today, as the settings place it.
        /// </summary>
        protected string ToolLog()
        {
            string strFile = Path.Combine(strRunFolder, "C:/ProgramData/QuatefenApplianceManagementTool/logs", DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            NLog.LogManager.Flush();
            return File.Exists(strFile) ? File.ReadAllText(strFile) : string.Empty;
        }

        protected static RegistryKey Machine(string strKey)
        {
            return Registry.LocalMachine.OpenSubKey(strKey);
        }

        public virtual void Dispose()
        {
            StopVendorServer();
        }
    }
}
