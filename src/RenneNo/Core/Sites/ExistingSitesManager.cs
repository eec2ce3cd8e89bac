using System;
using System.Collections.Generic;
using Microsoft.Web.Administration;
using RenneNo.Core.Models;

namespace RenneNo.Core.Sites
{
    /// <summary>
    /// The sites already on the appliance: listing, control, removal, logs, checks, fixes and updates.
    /// </summary>
    public class ExistingSitesManager
    {
        public List<QuatefenSite> fnGetAllQuatefenSites()
        {
            throw new NotImplementedException("Sites homepage: sites, debug logs and tool logs");
        }

        public bool isSiteNameTaken(string strSiteName)
        {
            throw new NotImplementedException("Add-site wizard: names, certificate, e-mail, confirm");
        }

        public ObjectState? fnGetStatusOfSite(QuatefenSite site)
        {
            throw new NotImplementedException("Sites homepage: sites, debug logs and tool logs");
        }

        public bool fnStartGivenSite(QuatefenSite site)
        {
            throw new NotImplementedException("Sites homepage: sites, debug logs and tool logs");
        }

        public bool fnStopGivenSite(QuatefenSite site)
        {
            throw new NotImplementedException("Sites homepage: sites, debug logs and tool logs");
        }

        public bool fnRestartGivenSite(QuatefenSite site)
        {
            throw new NotImplementedException("Sites homepage: sites, debug logs and tool logs");
        }

        public bool fnRemoveSite(QuatefenSite site)
        {
            throw new NotImplementedException("Sites homepage: sites, debug logs and tool logs");
        }

        public bool fnEnableDisableDebugLogs(QuatefenSite site)
        {
            throw new NotImplementedException("Sites homepage: sites, debug logs and tool logs");
        }

        public bool fnAreDebugLogsEnabled(QuatefenSite site)
        {
            throw new NotImplementedException("Sites homepage: sites, debug logs and tool logs");
        }

        public bool? fnOpenDebugLogs(QuatefenSite site)
        {
            throw new NotImplementedException("Sites homepage: sites, debug logs and tool logs");
        }

        public bool fnCollectAndSendDebugLogs(QuatefenSite site, string strReason)
        {
            throw new NotImplementedException("Sites homepage: sites, debug logs and tool logs");
        }

        public void fnStartNewCheckingSession(string strSiteName)
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        public ExistingSiteChecksResult fnEndCheckingSession()
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        public void fnCheckCommonDirectoriesExist()
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        public void fnCheckEndpointsExist(QuatefenSite site)
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        public void fnCheckEndpointsPhysicalPaths(QuatefenSite site)
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        public void fnCheckBindings(QuatefenSite site)
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        public void fnCheckSiteDirectoriesExist(QuatefenSite site)
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        public void fnCheckAppPoolUsersExist(QuatefenSite site)
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        public void fnCheckPermissions(QuatefenSite site)
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        public void fnCheckHostsFileEntries(QuatefenSite site)
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        public void fnCheckWebConfigs(QuatefenSite site)
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        public void fnCheckQuatefenConfig(QuatefenSite site)
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        public void fnCheckLog4Net(QuatefenSite site)
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        public void fnCheckWebsiteResponse(QuatefenSite site)
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        public void fnCheckWebServices(QuatefenSite site)
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        public bool fnFixMissingDirectories(QuatefenSite site)
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        public bool fnFixMissingPermissions(QuatefenSite site)
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        public bool fnFixHostsFile(QuatefenSite site)
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        public bool fnFixLog4Net(QuatefenSite site)
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        public bool fnFixMissingAppPoolUsers(QuatefenSite site, out List<string> listMissingEndpoints)
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        public bool fnFixEndpoints(QuatefenSite site, FixEndpoints fixEndpoints)
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        public bool fnFixWebConfig(QuatefenSite site, FixWebConfig fixWebConfig)
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        public bool fnFixQuatefenConfig(QuatefenSite site, FixQuatefenConfig fixQuatefenConfig)
        {
            throw new NotImplementedException("Site checks and fixes");
        }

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
