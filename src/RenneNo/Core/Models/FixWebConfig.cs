namespace RenneNo.Core.Models
{
    /// <summary>
    /// The endpoint URLs, and for sites with Workspace the MongoDB values, that the Fix Web.config
    /// screen applies. Without Workspace the MongoDB values stay null: they are left as they are.
    /// </summary>
    public sealed class FixWebConfig
    {
        public string strManagerUrl;
        public string strGwaUrl;
        public string strGwpHybridUrl;
        public string strWorkspaceUrl;
        public string strMongoServer;
        public string strMongoUser;
        public string strMongoPassword;

        public FixWebConfig(string strManagerUrl, string strGwaUrl, string strGwpHybridUrl)
        {
            this.strManagerUrl = strManagerUrl;
            this.strGwaUrl = strGwaUrl;
            this.strGwpHybridUrl = strGwpHybridUrl;
        }

        /// <summary>
        /// strMongoServer is "host:port".
        /// </summary>
        public FixWebConfig(string strManagerUrl, string strGwaUrl, string strGwpHybridUrl, string strWorkspaceUrl, string strMongoServer, string strMongoUser, string strMongoPassword)
            : this(strManagerUrl, strGwaUrl, strGwpHybridUrl)
        {
            this.strWorkspaceUrl = strWorkspaceUrl;
            this.strMongoServer = strMongoServer;
            this.strMongoUser = strMongoUser;
            this.strMongoPassword = strMongoPassword;
        }
    }
}
