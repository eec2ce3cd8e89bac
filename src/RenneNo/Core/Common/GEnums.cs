namespace RenneNo.Core.Common
{
    /// <summary>
    /// Enums shared by the screens.
    /// </summary>
    public static class GEnums
    {
        /// <summary>
        /// Image indexes of the sites homepage's tree nodes.
        /// </summary>
        public enum eTreeNodeImageIndex
        {
            Server = 1,
            Organization = 3
        }

        /// <summary>
        /// FormNavigator IDs of the forms opened by name.
        /// </summary>
        public enum eFormNames
        {
            FormInstallSite = 11
        }
    }
}
