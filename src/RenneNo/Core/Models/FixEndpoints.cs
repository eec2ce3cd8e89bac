using System;

namespace RenneNo.Core.Models
{
    /// <summary>
    /// The certificate and physical paths the Fix Endpoints screen applies to a site.
    /// </summary>
    public sealed class FixEndpoints
    {
        public string strCertificatePath;
        public string strManagerPath;
        public string strGwaPath;
        public string strGwpHybridPath;
        public string strHybridToolsPath;
        public string strWorkspacePath;
        public string strAdAuthPath;

        public void fnSetCertificatePassword(string strPassword)
        {
            throw new NotImplementedException("Site checks and fixes");
        }
    }
}
