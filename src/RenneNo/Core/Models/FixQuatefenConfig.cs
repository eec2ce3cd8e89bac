namespace RenneNo.Core.Models
{
    /// <summary>
    /// The e-mail settings that the Fix QuatefenConfig.xml screen applies, held as the add-site
    /// wizard holds them (passwords encrypted), so that they are written the same way.
    /// </summary>
    public sealed class FixQuatefenConfig
    {
        public readonly NewSiteConfiguration emailSettings = new NewSiteConfiguration();

        public void fnSetEmailServerType_Exchange(string strURL, string strUser, string strPassword)
        {
            emailSettings.fnSetEmailServerType_Exchange(strURL, strUser, strPassword);
        }

        public void fnSetEmailServerType_SMTP(string strServer, int iPort, string strLoginID, bool bIsSecured, string strMailFrom, string strMailFromDisplayName, string strPassword)
        {
            emailSettings.fnSetEmailServerType_SMTP(strServer, iPort, strLoginID, bIsSecured, strMailFrom, strMailFromDisplayName, strPassword);
        }
    }
}
