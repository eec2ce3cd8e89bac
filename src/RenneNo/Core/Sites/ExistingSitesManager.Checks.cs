using System;
using System.Collections.Generic;
using RenneNo.Core.Models;

namespace RenneNo.Core.Sites
{
    /// <summary>
    /// The checking session of a site, its checks and their fixes.
    /// </summary>
    public partial class ExistingSitesManager
    {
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
    }
}
