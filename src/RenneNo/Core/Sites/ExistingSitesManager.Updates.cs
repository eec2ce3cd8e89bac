using System;
using System.Collections.Generic;
using RenneNo.Core.Models;

namespace RenneNo.Core.Sites
{
    /// <summary>
    /// Updates of a site to the latest release on the vendor's server.
    /// </summary>
    public partial class ExistingSitesManager
    {
        public bool fnAreUpdatesAvailable(QuatefenSite site, out List<QuatefenSiteEndpoint> listEndpoints, SiteVersions siteVersions)
        {
            throw new NotImplementedException("Updates for sites and services");
        }

        public bool fnTakeBackupOfSite(QuatefenSite site, List<QuatefenSiteEndpoint> listEndpoints, out string strBackupPath)
        {
            throw new NotImplementedException("Updates for sites and services");
        }

        public bool fnDownloadLatestBinaries(QuatefenSite site, List<QuatefenSiteEndpoint> listEndpoints, SiteVersions siteVersions)
        {
            throw new NotImplementedException("Updates for sites and services");
        }

        public bool fnUnzipLatestBinaries(QuatefenSite site, List<QuatefenSiteEndpoint> listEndpoints, SiteVersions siteVersions)
        {
            throw new NotImplementedException("Updates for sites and services");
        }

        public bool fnStopEndpointsToUpdate(QuatefenSite site, List<QuatefenSiteEndpoint> listEndpoints)
        {
            throw new NotImplementedException("Updates for sites and services");
        }

        public bool fnMoveLatestBinaries(QuatefenSite site, List<QuatefenSiteEndpoint> listEndpoints, SiteVersions siteVersions, string strBackupPath)
        {
            throw new NotImplementedException("Updates for sites and services");
        }

        public bool fnUpdateSettings(List<QuatefenSiteEndpoint> listEndpoints, bool bReplaceValues, bool bAddNewKeys, bool bDeleteOldKeys)
        {
            throw new NotImplementedException("Updates for sites and services");
        }

        public bool fnStartEndpointsToUpdate(QuatefenSite site, List<QuatefenSiteEndpoint> listEndpoints)
        {
            throw new NotImplementedException("Updates for sites and services");
        }

        public bool fnCleanupAfterUpdate(QuatefenSite site, List<QuatefenSiteEndpoint> listEndpoints)
        {
            throw new NotImplementedException("Updates for sites and services");
        }
    }
}
