// Stand-in for Microsoft.Web.Administration (IIS configuration API), which is not available off Windows.
// It keeps IIS's configuration in the applicationHost.config XML file.

using System;

namespace Microsoft.Web.Administration
{
    /// <summary>Run state of a site or an application pool.</summary>
    public enum ObjectState
    {
        Starting = 0,
        Started = 1,
        Stopping = 2,
        Stopped = 3,
        Unknown = 4
    }

    /// <summary>SSL options of an https binding.</summary>
    [Flags]
    public enum SslFlags
    {
        None = 0,
        Sni = 1,
        CentralCertStore = 2
    }

    /// <summary>Request pipeline mode of an application pool.</summary>
    public enum ManagedPipelineMode
    {
        Integrated = 0,
        Classic = 1
    }

    /// <summary>Account an application pool's worker process runs as.</summary>
    public enum ProcessModelIdentityType
    {
        LocalSystem = 0,
        LocalService = 1,
        NetworkService = 2,
        SpecificUser = 3,
        ApplicationPoolIdentity = 4
    }
}
