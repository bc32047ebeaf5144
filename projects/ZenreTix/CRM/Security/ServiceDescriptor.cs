namespace ZenreTix.CRM.Security
{
    /// <summary>
    /// Describes the web service contract that the security carriers belong to.
    /// </summary>
    public static class ServiceDescriptor
    {
        /// <summary>
        /// Contract version, the last part of the carriers' data contract namespace.
        /// </summary>
        public const string Version = "11.13.0.0";
    }
}
