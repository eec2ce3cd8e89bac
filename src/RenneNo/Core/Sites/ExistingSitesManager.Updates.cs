using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using Microsoft.Web.Administration;
using RenneNo.Core.Logging;
using RenneNo.Core.Models;

namespace RenneNo.Core.Sites
{
    /// <summary>
    /// Updates of a site to the latest release on the vendor's server.
    /// </summary>
    public partial class ExistingSitesManager
    {
        /// <summary>
        /// True when the release has a newer version of at least one of the site's applications;
        /// those become the endpoints to update.
        /// </summary>
        public bool fnAreUpdatesAvailable(QuatefenSite site, out List<QuatefenSiteEndpoint> listEndpoints, SiteVersions siteVersions)
        {
            List<QuatefenSiteEndpoint> listFound = listEndpoints = new List<QuatefenSiteEndpoint>();
            return fnRunUpdateStep(() =>
            {
                ApplicationDetails[] arrDetails = { site.siteManager, site.siteGWA, site.siteGWPHybrid, site.siteHybridTools, site.siteWorkspace, site.siteAdAuth };
                for (int i = 0; i < arrDetails.Length; i++)
                {
                    string strLatestVersion = siteVersions.fnGetVersion(SiteVersions.arrApplications[i]);
                    if (arrDetails[i] != null && SiteVersions.fnIsNewer(arrDetails[i].strVersion, strLatestVersion))
                    {
                        listFound.Add(new QuatefenSiteEndpoint { strApplication = SiteVersions.arrApplications[i], strHostName = arrDetails[i].strSiteName, strPhysicalPath = arrDetails[i].strPhysicalPath, strInstalledVersion = arrDetails[i].strVersion, strLatestVersion = strLatestVersion });
                    }
                }
            }) && listFound.Count > 0;
        }

        /// <summary>
        /// Copies the folders of the endpoints to update, their configuration included, into a new
        /// folder "&lt;update backups&gt;/&lt;site&gt;/&lt;date_time&gt;/&lt;application&gt;". A retry of an
        /// update that got to copying new files keeps the backup taken before them.
        /// </summary>
        public bool fnTakeBackupOfSite(QuatefenSite site, List<QuatefenSiteEndpoint> listEndpoints, out string strBackupPath)
        {
            string strCopiedOver = listEndpoints.Select(e => e.strBackupFolder).FirstOrDefault(f => f != null);
            if (strCopiedOver != null)
            {
                strBackupPath = Path.GetDirectoryName(strCopiedOver);
                return true;
            }
            string strBackup = strBackupPath = Path.GetFullPath(Path.Combine(ApplicationConfiguration.GetInstance().strUpdateBackupRoot, site.strSiteName, DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss")));
            return fnRunUpdateStep(() => listEndpoints.ForEach(e => fnCopyFolder(e.strPhysicalPath, Path.Combine(strBackup, e.strApplication))));
        }

        public bool fnDownloadLatestBinaries(QuatefenSite site, List<QuatefenSiteEndpoint> listEndpoints, SiteVersions siteVersions)
        {
            return fnRunUpdateStep(() => NewSiteManager.fnDownloadPackages(site.strSiteName, listEndpoints.Select(e => e.strApplication)));
        }

        public bool fnUnzipLatestBinaries(QuatefenSite site, List<QuatefenSiteEndpoint> listEndpoints, SiteVersions siteVersions)
        {
            return fnRunUpdateStep(() => NewSiteManager.fnUnzipPackages(site.strSiteName, listEndpoints.Select(e => e.strApplication)));
        }

        /// <summary>
        /// Stops the endpoints' IIS sites and application pools, so that their files can be replaced.
        /// </summary>
        public bool fnStopEndpointsToUpdate(QuatefenSite site, List<QuatefenSiteEndpoint> listEndpoints)
        {
            return fnRunUpdateStep(() => fnChangeEndpointsState(listEndpoints, false));
        }

        /// <summary>
        /// Copies the new release's folders and files over each endpoint's folder; the endpoint's
        /// current configuration stays in the backup, from where fnUpdateSettings takes it.
        /// </summary>
        public bool fnMoveLatestBinaries(QuatefenSite site, List<QuatefenSiteEndpoint> listEndpoints, SiteVersions siteVersions, string strBackupPath)
        {
            listEndpoints.ForEach(e => e.strBackupFolder = Path.Combine(strBackupPath, e.strApplication));
            return fnRunUpdateStep(() => listEndpoints.ForEach(e =>
            {
                fnCopyFolder(Path.Combine(NewSiteManager.fnGetDownloadFolder(site.strSiteName), e.strApplication), e.strPhysicalPath);
            }));
        }

        /// <summary>
        /// Merges the backed-up configuration files of each endpoint into the new ones, as the three
        /// choices say (see fnMergeConfigFile).
        /// </summary>
        public bool fnUpdateSettings(List<QuatefenSiteEndpoint> listEndpoints, bool bReplaceValues, bool bAddNewKeys, bool bDeleteOldKeys)
        {
            return fnRunUpdateStep(() =>
            {
                foreach (QuatefenSiteEndpoint endpoint in listEndpoints)
                {
                    foreach (string strCurrentFile in Directory.GetFiles(endpoint.strBackupFolder, "*.config").Where(f => File.Exists(Path.Combine(endpoint.strPhysicalPath, Path.GetFileName(f)))))
                    {
                        fnMergeConfigFile(strCurrentFile, Path.Combine(endpoint.strPhysicalPath, Path.GetFileName(strCurrentFile)), bReplaceValues, bAddNewKeys, bDeleteOldKeys);
                    }
                }
            });
        }

        public bool fnStartEndpointsToUpdate(QuatefenSite site, List<QuatefenSiteEndpoint> listEndpoints)
        {
            return fnRunUpdateStep(() => fnChangeEndpointsState(listEndpoints, true));
        }

        /// <summary>
        /// Deletes the downloaded and unzipped packages of the endpoints.
        /// </summary>
        public bool fnCleanupAfterUpdate(QuatefenSite site, List<QuatefenSiteEndpoint> listEndpoints)
        {
            return fnRunUpdateStep(() => listEndpoints.ForEach(e =>
            {
                string strPackage = Path.Combine(NewSiteManager.fnGetDownloadFolder(site.strSiteName), e.strApplication);
                File.Delete(strPackage + ".zip");
                if (Directory.Exists(strPackage))
                {
                    Directory.Delete(strPackage, true);
                }
            }));
        }

        /// <summary>
        /// Merges a configuration file as it was (strCurrentFile) into its updated version
        /// (strUpdatedFile, rewritten): a value both have is the updated one only with bReplaceValues,
        /// a key only the update has stays only with bAddNewKeys, a key only the current file has is
        /// dropped only with bDeleteOldKeys. The keys are the appSettings entries of a file that has
        /// them (the rest of it is the update's), else its elements without child elements, each named
        /// by its path and its key, name or ref attribute.
        /// </summary>
        internal static void fnMergeConfigFile(string strCurrentFile, string strUpdatedFile, bool bReplaceValues, bool bAddNewKeys, bool bDeleteOldKeys)
        {
            XDocument updated = XDocument.Load(Path.GetFullPath(strUpdatedFile));
            Dictionary<string, XElement> dictCurrent = fnGetSettings(XDocument.Load(Path.GetFullPath(strCurrentFile))), dictUpdated = fnGetSettings(updated);
            foreach (KeyValuePair<string, XElement> setting in dictUpdated)
            {
                XElement current;
                if (!dictCurrent.TryGetValue(setting.Key, out current))
                {
                    if (!bAddNewKeys)
                    {
                        setting.Value.Remove();
                    }
                }
                else if (!bReplaceValues)
                {
                    setting.Value.ReplaceAll(current.Attributes(), current.Nodes());
                }
            }
            foreach (XElement current in dictCurrent.Where(s => !bDeleteOldKeys && !dictUpdated.ContainsKey(s.Key)).Select(s => s.Value))
            {
                fnFindOrAddElement(updated.Root, current.Parent).Add(new XElement(current));
            }
            updated.Save(Path.GetFullPath(strUpdatedFile));
        }

        private static Dictionary<string, XElement> fnGetSettings(XDocument config)
        {
            XElement appSettings = config.Root.Element("appSettings");
            IEnumerable<XElement> settings = appSettings != null ? appSettings.Elements("add") : config.Root.Descendants().Where(e => !e.HasElements);
            return settings.GroupBy(s => string.Join("/", s.AncestorsAndSelf().Reverse().Select(fnGetStep))).ToDictionary(g => g.Key, g => g.First());
        }

        private static string fnGetStep(XElement element)
        {
            return string.Format("{0}[{1}]", element.Name.LocalName, (string)element.Attribute("key") ?? (string)element.Attribute("name") ?? (string)element.Attribute("ref"));
        }

        /// <summary>
        /// The element of the updated document at the path of an element of the current one,
        /// added (with its attributes) where the updated document lacks it.
        /// </summary>
        private static XElement fnFindOrAddElement(XElement updatedRoot, XElement current)
        {
            if (current.Parent == null)
            {
                return updatedRoot;
            }
            XElement parent = fnFindOrAddElement(updatedRoot, current.Parent);
            XElement found = parent.Elements().FirstOrDefault(e => fnGetStep(e) == fnGetStep(current));
            if (found == null)
            {
                parent.Add(found = new XElement(current.Name, current.Attributes()));
            }
            return found;
        }

        /// <summary>
        /// Starts or stops the endpoints' IIS sites and their application pools (pools first on start).
        /// </summary>
        private static void fnChangeEndpointsState(List<QuatefenSiteEndpoint> listEndpoints, bool bStart)
        {
            using (ServerManager serverManager = new ServerManager())
            {
                foreach (QuatefenSiteEndpoint endpoint in listEndpoints)
                {
                    Site site = serverManager.Sites[endpoint.strHostName];
                    ApplicationPool pool = serverManager.ApplicationPools[site.Applications["/"].ApplicationPoolName];
                    if (bStart && pool.State != ObjectState.Started)
                    {
                        pool.Start();
                    }
                    if (bStart && site.State != ObjectState.Started)
                    {
                        site.Start();
                    }
                    if (!bStart && site.State == ObjectState.Started)
                    {
                        site.Stop();
                    }
                    if (!bStart && pool.State == ObjectState.Started)
                    {
                        pool.Stop();
                    }
                }
            }
        }

        /// <summary>
        /// Runs one step of the update: false, logged, when it throws.
        /// </summary>
        private static bool fnRunUpdateStep(Action step, [CallerMemberName] string strStep = "")
        {
            try
            {
                step();
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", typeof(ExistingSitesManager), strStep), ex);
                return false;
            }
        }
    }
}
