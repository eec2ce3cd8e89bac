using System;

namespace RenneNo.Core.Logging
{
    /// <summary>
    /// The tool's own logs: switching them on and off, sending and opening them.
    /// </summary>
    public sealed class GLogManager
    {
        private static readonly Lazy<GLogManager> instance = new Lazy<GLogManager>(() => new GLogManager());

        private GLogManager()
        {
        }

        public static GLogManager GetLogManager()
        {
            return instance.Value;
        }

        public bool fnSendApplianceManagementToolLogs(string strReason, bool bIsError)
        {
            throw new NotImplementedException("Sites homepage: sites, debug logs and tool logs");
        }

        public bool fnEnableDisableToolLogs()
        {
            throw new NotImplementedException("Sites homepage: sites, debug logs and tool logs");
        }

        public bool? fnOpenToolLogs()
        {
            throw new NotImplementedException("Sites homepage: sites, debug logs and tool logs");
        }
    }
}
