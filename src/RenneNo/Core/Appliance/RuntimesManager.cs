using System;

namespace RenneNo.Core.Appliance
{
    /// <summary>
    /// The VC++ runtimes the sites need: where Windows records each, and its installer.
    /// </summary>
    public sealed class RuntimesManager
    {
        private static readonly Lazy<RuntimesManager> instance = new Lazy<RuntimesManager>(() => new RuntimesManager());

        private RuntimesManager()
        {
        }

        public static RuntimesManager GetInstance()
        {
            return instance.Value;
        }

        public string strRegistryPath_1;
        public string strRegistryPath_2;
        public string strRegistryPath_3;
        public string strRegistryPath_4;
        public string strRegistryPath_5;
        public bool isGivenRuntimeInstalled(string strRegistryPath)
        {
            throw new NotImplementedException("Appliance checks and IIS");
        }

        public string fnGetRuntimeLocalPath(int iRuntime)
        {
            throw new NotImplementedException("VC++ runtimes and downloads");
        }

        public bool fnRuntimeInstallerExistsLocally(string strLocalPath)
        {
            throw new NotImplementedException("VC++ runtimes and downloads");
        }
    }
}
