using System;

namespace RenneNo.Core.Models
{
    /// <summary>
    /// The endpoint URLs, and for sites with Workspace the MongoDB values, that the Fix Web.config
    /// screen applies.
    /// </summary>
    public sealed class FixWebConfig
    {
        public FixWebConfig(string strManagerUrl, string strGwaUrl, string strGwpHybridUrl)
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        public FixWebConfig(string strManagerUrl, string strGwaUrl, string strGwpHybridUrl, string strWorkspaceUrl, string strMongoServer, string strMongoUser, string strMongoPassword)
        {
            throw new NotImplementedException("Site checks and fixes");
        }
    }
}
