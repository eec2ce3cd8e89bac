using System;

namespace RenneNo.Core.Sites
{
    /// <summary>
    /// The releases the vendor's server has for one site name.
    /// </summary>
    public sealed class SiteVersions
    {
        public string strSiteName;

        public SiteVersions(string strSiteName)
        {
            this.strSiteName = strSiteName;
        }

        public bool fnHasWorkspace()
        {
            throw new NotImplementedException("Add-site wizard: names, certificate, e-mail, confirm");
        }

        public bool fnHasAdAuth()
        {
            throw new NotImplementedException("Add-site wizard: names, certificate, e-mail, confirm");
        }
    }
}
