using System;

namespace RenneNo.Core.Appliance
{
    /// <summary>
    /// Updates of the two services to the versions on the vendor's server.
    /// </summary>
    public sealed partial class WindowsServicesManager
    {
        public bool fnUpdateSettings_GHS(bool bReplaceValues, bool bAddNewKeys, bool bDeleteOldKeys)
        {
            throw new NotImplementedException("Updates for sites and services");
        }

        public bool fnUpdateSettings_GDSS(bool bReplaceValues, bool bAddNewKeys, bool bDeleteOldKeys)
        {
            throw new NotImplementedException("Updates for sites and services");
        }

        public bool fnTakeBackupOfService(string strServiceName, out string strBackupPath)
        {
            throw new NotImplementedException("Updates for sites and services");
        }

        public bool fnUninstallGHS()
        {
            throw new NotImplementedException("Updates for sites and services");
        }

        public bool fnUninstallGDSS()
        {
            throw new NotImplementedException("Updates for sites and services");
        }

        public bool fnDeleteGHSFiles()
        {
            throw new NotImplementedException("Updates for sites and services");
        }

        public bool fnDeleteGDSSFiles()
        {
            throw new NotImplementedException("Updates for sites and services");
        }

        public bool fnIsGHSUpdateable(out string strInstalledVersion, out string strLatestVersion)
        {
            throw new NotImplementedException("Updates for sites and services");
        }

        public bool fnIsGDSSUpdateable(out string strInstalledVersion, out string strLatestVersion)
        {
            throw new NotImplementedException("Updates for sites and services");
        }
    }
}
