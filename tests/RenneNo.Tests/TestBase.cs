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

        /// <summary>
        /// Serves a copy of the vendor's packages, changed by the caller, in place of the packages.
        /// </summary>
        protected void ServeChangedPackages(Action<string> change)
        {
            string strSource = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "packages"), strCopy = Path.Combine(strRunFolder, "changed-packages");
            foreach (string strFile in Directory.GetFiles(strSource, "*", SearchOption.AllDirectories))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(strCopy + strFile.Substring(strSource.Length)));
                File.Copy(strFile, strCopy + strFile.Substring(strSource.Length), true);
            }
            change(strCopy);
            StopVendorServer();
            vendorServer = new VendorServer.Server(iVendorPort, strCopy, Path.Combine(strRunFolder, "vendor-data"));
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

        /// <summary>
        /// A new self-signed certificate with its private key in a .pfx file in the run folder (the
        /// current folder), made with openssl in a PKCS#12 encryption that both Windows and Mono read.
        /// </summary>
        public static string MakePfx(string strCommonName, string strPassword)
        {
            string strBase = Path.GetFullPath(strCommonName);
            foreach (string strArguments in new[]
            {
                string.Format("req -x509 -newkey rsa:2048 -nodes -days 30 -subj \"/CN={0}\" -keyout \"{1}.key\" -out \"{1}.crt\"", strCommonName, strBase),
                string.Format("pkcs12 -export -in \"{0}.crt\" -inkey \"{0}.key\" -out \"{0}.pfx\" -passout \"pass:{1}\" -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg SHA1", strBase, strPassword)
            })
            {
                using (System.Diagnostics.Process openssl = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("openssl", strArguments) { UseShellExecute = false, RedirectStandardError = true }))
                {
                    string strError = openssl.StandardError.ReadToEnd();
                    openssl.WaitForExit();
                    Assert.True(openssl.ExitCode == 0, "openssl " + strArguments + ": " + strError);
                }
            }
            return strBase + ".pfx";
        }

        protected static RegistryKey Machine(string strKey)
        {
            return Registry.LocalMachine.OpenSubKey(strKey);
        }

        public virtual void Dispose()
        {
            StopVendorServer();
            Ui.WaitForThreadPool();
        }
    }
}
