namespace RenneNo.Core.Operations.SitesOperations
{
    /// <summary>
    /// FormNavigator IDs of the add-site operations.
    /// </summary>
    public static class SitesOperation
    {
        public const int AddNewSite_ConfigureSite = 12;
    }
}
