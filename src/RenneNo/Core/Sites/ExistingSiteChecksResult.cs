using System.Collections.Generic;
using System.Linq;

namespace RenneNo.Core.Sites
{
    /// <summary>
    /// What the checks of one checking session found on a site; each check fills its own part.
    /// The lists name the endpoints (host names) or folders that failed.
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

        internal List<string> listMissingEndpoints = new List<string>();
        internal List<string> listMissingPhysicalPaths = new List<string>();
        internal List<string> listMissingBindings = new List<string>();
        internal List<string> listMissingSni = new List<string>();
        internal List<string> listMissingSsl = new List<string>();
        internal List<string> listMissingAppPoolUsers = new List<string>();
        internal List<string> listNotReachableWebsites = new List<string>();

        public List<string> fnGetMissingEndpoints()
        {
            return listMissingEndpoints;
        }

        public List<string> fnGetMissingPhysicalPaths()
        {
            return listMissingPhysicalPaths;
        }

        public List<string> fnGetMissingBindings()
        {
            return listMissingBindings;
        }

        public List<string> fnGetMissingSni()
        {
            return listMissingSni;
        }

        public List<string> fnGetMissingSsl()
        {
            return listMissingSsl;
        }

        public List<string> fnGetMissingAppPoolUsers()
        {
            return listMissingAppPoolUsers;
        }

        public List<string> fnGetNotReachableWebsites()
        {
            return listNotReachableWebsites;
        }
    }

    /// <summary>
    /// The Web.config check of one application: each value checked, by its key, and whether it
    /// passed ("Web.config" itself when the file cannot be read).
    /// </summary>
    public sealed class WebConfigCheckResult
    {
        public Dictionary<string, bool> dictValues = new Dictionary<string, bool>();

        public int fnGetCountOfFailedWebConfig()
        {
            return dictValues.Count(v => !v.Value);
        }
    }

    /// <summary>
    /// The QuatefenConfig.xml check of a site: the file can be read, and the e-mail settings of its
    /// server type are complete.
    /// </summary>
    public sealed class QuatefenConfigCheckResult
    {
        public bool bFileReadable;
        public bool bEmailSettingsComplete;

        public bool fnConsolidatedResult()
        {
            return bFileReadable && bEmailSettingsComplete;
        }
    }
}
