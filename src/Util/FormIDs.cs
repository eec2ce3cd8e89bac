namespace RenneNo.Winforms.Util
{
    /// <summary>
    /// FormNavigator IDs of the add-site wizard's steps, as the certificate step names them.
    /// </summary>
    public static class ApplicationForms
    {
        public const int FormAddNewSite_Configuration = 11;
        public const int FormAddNewSite_Progress = 13;
    }

    /// <summary>
    /// FormNavigator IDs of the add-site wizard's steps, as the confirm step names them.
    /// </summary>
    public enum Form_Name
    {
        Add_Site_Configure = 11,
        Add_Site_Certificate = 12,
        Add_Site_Progress = 14
    }

    /// <summary>
    /// FormNavigator IDs of the setup screens, as the MongoDB step names them.
    /// </summary>
    public enum FormType
    {
        FormInstallRuntimes = 4,
        FormInstallServices = 6
    }

    /// <summary>
    /// FormNavigator IDs of the setup screens, as the services step names them.
    /// </summary>
    public enum FormNavigationIndex
    {
        IISConfiguration = 3,
        RuntimesInstallation = 4,
        MongoInstallation = 5,
        AdminConfiguration = 7
    }
}
