namespace RenneNo.Core.Models
{
    /// <summary>
    /// One application of a site that an update replaces.
    /// </summary>
    public sealed class QuatefenSiteEndpoint
    {
    }
}
