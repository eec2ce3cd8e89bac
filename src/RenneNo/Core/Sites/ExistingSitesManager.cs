using System;
using System.Collections.Generic;
using Microsoft.Web.Administration;
using RenneNo.Core.Models;

namespace RenneNo.Core.Sites
{
    /// <summary>
    /// The sites already on the appliance: listing, control, removal, logs, checks, fixes and updates.
    /// </summary>
    public partial class ExistingSitesManager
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
    }
}
