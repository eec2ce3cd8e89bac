namespace RenneNo.Core.Models
{
    /// <summary>
    /// One application of a site that an update replaces.
    /// </summary>
    public sealed class QuatefenSiteEndpoint
    {
        /// <summary>
        /// The application's folder name (one of SiteVersions.arrApplications).
        /// </summary>
        public string strApplication;

        /// <summary>
        /// The endpoint's host name, which names its IIS site and application pool.
        /// </summary>
        public string strHostName;
        public string strPhysicalPath;
        public string strInstalledVersion;
        public string strLatestVersion;

        /// <summary>
        /// Where the update backed up the application's files, whose configuration is merged into the new one.
        /// </summary>
        public string strBackupFolder;
    }
}
