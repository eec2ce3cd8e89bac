namespace RenneNo.Core.Models
{
    /// <summary>
    /// The MongoDB settings chosen in the settings dialog; the password is encrypted.
    /// </summary>
    public sealed class MongoInput
    {
        public string strServiceName;
        public string strServiceDisplayName;
        public string strPortNumber;
        public string strDataDirectoryPath;
        public string strLogDirectoryPath;
        public string strPassword;
    }
}
