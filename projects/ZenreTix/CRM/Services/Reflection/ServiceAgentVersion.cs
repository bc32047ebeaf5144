namespace ZenreTix.CRM.Services.Reflection
{
    /// <summary>
    /// Web service version that a remote (WCF) agent class talks to. The names match the last
    /// segment of the remote base URL (for example ".../Services88"), which ProxyEndpointSelector
    /// parses; the values rise with the version, so the highest value is the latest version.
    /// </summary>
    public enum ServiceAgentVersion
    {
        Unknown = 0,
        Services84 = 84,
        Services85 = 85,
        Services86 = 86,
        Services87 = 87,
        Services88 = 88,
    }
}
