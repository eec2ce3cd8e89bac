using System;
using System.Collections.Generic;

namespace RenneNo.Core.Sites
{
    /// <summary>
    /// What the checks of one checking session found on a site; each check fills its own part.
    /// </summary>
    public sealed class ExistingSiteChecksResult
    {
        public List<string> missingPermissions = new List<string>();
        public bool hasCommonDirectories;
        public bool hasSiteDirectories;
        public bool isHostsFileConfigured;
        public bool isLog4netCorrect;
        public bool isGwpWebServiceConfigured;
        public bool isHybridToolsWebServiceConfigured;
        public WebConfigCheckResult manager;
        public WebConfigCheckResult gwa;
        public WebConfigCheckResult gwpHybrid;
        public WebConfigCheckResult hybridTools;
        public WebConfigCheckResult workspace;
        public WebConfigCheckResult adauth;
        public QuatefenConfigCheckResult quatefenConfigResult;

        public List<string> fnGetMissingEndpoints()
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        public List<string> fnGetMissingPhysicalPaths()
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        public List<string> fnGetMissingBindings()
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        public List<string> fnGetMissingSni()
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        public List<string> fnGetMissingSsl()
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        public List<string> fnGetMissingAppPoolUsers()
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        public List<string> fnGetNotReachableWebsites()
        {
            throw new NotImplementedException("Site checks and fixes");
        }
    }

    /// <summary>
    /// The Web.config check of one application.
    /// </summary>
    public sealed class WebConfigCheckResult
    {
        public int fnGetCountOfFailedWebConfig()
        {
            throw new NotImplementedException("Site checks and fixes");
        }
    }

    /// <summary>
    /// The QuatefenConfig.xml check of a site.
    /// </summary>
    public sealed class QuatefenConfigCheckResult
    {
        public bool fnConsolidatedResult()
        {
            throw new NotImplementedException("Site checks and fixes");
        }
    }
}
