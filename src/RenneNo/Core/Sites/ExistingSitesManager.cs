using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Web.Administration;
using RenneNo.Core.Logging;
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

        /// <summary>
        /// Builds a site from IIS: each IIS site whose root folder is
        /// "&lt;virtual hosts&gt;/&lt;site&gt;/&lt;application&gt;" is that application of the site. Null
        /// when IIS cannot be read.
        /// </summary>
        public QuatefenSite fnGetQuatefenSite(string strSiteName)
        {
            try
            {
                QuatefenSite site = new QuatefenSite { strSiteName = strSiteName };
                using (ServerManager serverManager = new ServerManager())
                {
                    foreach (Site iisSite in serverManager.Sites)
                    {
                        Application root = iisSite.Applications["/"];
                        VirtualDirectory directory = root == null ? null : root.VirtualDirectories["/"];
                        string strApplication = directory == null ? null : SiteVersions.arrApplications.FirstOrDefault(a => fnIsSamePath(directory.PhysicalPath, Path.Combine(ApplicationConfiguration.GetInstance().strVirtualHostsFolder, strSiteName, a)));
                        if (strApplication == null)
                        {
                            continue;
                        }
                        Binding binding = iisSite.Bindings.FirstOrDefault(b => b.Protocol == "https") ?? iisSite.Bindings.FirstOrDefault();
                        ApplicationDetails details = new ApplicationDetails
                        {
                            strSiteName = iisSite.Name,
                            iPort = binding == null || binding.EndPoint == null ? 0 : binding.EndPoint.Port,
                            strPhysicalPath = directory.PhysicalPath,
                            strAppPoolName = root.ApplicationPoolName,
                            certificate = fnGetCertificateDetails(binding)
                        };
                        string strVersionFile = Path.Combine(Environment.ExpandEnvironmentVariables(directory.PhysicalPath), "version.txt");
                        details.strVersion = File.Exists(strVersionFile) ? File.ReadAllText(strVersionFile).Trim() : string.Empty;
                        switch (Array.IndexOf(SiteVersions.arrApplications, strApplication))
                        {
                            case 0: site.siteManager = details; break;
                            case 1: site.siteGWA = details; break;
                            case 2: site.siteGWPHybrid = details; break;
                            case 3: site.siteHybridTools = details; break;
                            case 4: site.siteWorkspace = details; break;
                            default: site.siteAdAuth = details; break;
                        }
                    }
                }
                ApplicationDetails main = site.siteManager ?? site.siteGWA;
                site.strDomainName = main == null || main.strSiteName.IndexOf('.') < 0 ? string.Empty : main.strSiteName.Substring(main.strSiteName.IndexOf('.') + 1);
                return site;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return null;
            }
        }

        /// <summary>
        /// Whether the binding's certificate is in the machine's store, and until when it is valid.
        /// </summary>
        private static CertificateDetails fnGetCertificateDetails(Binding binding)
        {
            CertificateDetails details = new CertificateDetails();
            if (binding == null || binding.CertificateHash == null)
            {
                return details;
            }
            using (X509Store store = new X509Store(string.IsNullOrEmpty(binding.CertificateStoreName) ? "My" : binding.CertificateStoreName, StoreLocation.LocalMachine))
            {
                store.Open(OpenFlags.ReadOnly);
                X509Certificate2Collection found = store.Certificates.Find(X509FindType.FindByThumbprint, BitConverter.ToString(binding.CertificateHash).Replace("-", string.Empty), false);
                details.bHasCertificate = found.Count > 0;
                details.certificateExpiryDate = found.Count > 0 ? found[0].NotAfter : DateTime.MinValue;
            }
            return details;
        }

        /// <summary>
        /// Compares two folder paths as Windows does: full paths, any separators, without regard to case.
        /// </summary>
        private static bool fnIsSamePath(string strPath, string strOther)
        {
            Func<string, string> normalise = p => Path.GetFullPath(Environment.ExpandEnvironmentVariables(p)).Replace('\\', '/').TrimEnd('/');
            return !string.IsNullOrEmpty(strPath) && string.Equals(normalise(strPath), normalise(strOther), StringComparison.OrdinalIgnoreCase);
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
