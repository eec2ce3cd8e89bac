using System;

namespace RenneNo.Core.Models
{
    /// <summary>
    /// The e-mail settings that the Fix QuatefenConfig.xml screen applies.
    /// </summary>
    public sealed class FixQuatefenConfig
    {
        public void fnSetEmailServerType_Exchange(string strURL, string strUser, string strPassword)
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        public void fnSetEmailServerType_SMTP(string strServer, int iPort, string strLoginID, bool bIsSecured, string strMailFrom, string strMailFromDisplayName, string strPassword)
        {
            throw new NotImplementedException("Site checks and fixes");
        }
    }
}
