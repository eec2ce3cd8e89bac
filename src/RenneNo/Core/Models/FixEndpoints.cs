using KSecure;

namespace RenneNo.Core.Models
{
    /// <summary>
    /// The certificate and physical paths the Fix Endpoints screen applies to a site. The
    /// certificate's password is kept encrypted.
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
        public string strCertificateSecuredPassword = string.Empty;

        public void fnSetCertificatePassword(string strPassword)
        {
            strCertificateSecuredPassword = SymmIOS.Encrypt(strPassword, Constants.IOSEXCHANGE);
        }
    }
}
