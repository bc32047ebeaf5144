namespace ZenreTix.Services88
{
    /// <summary>
    /// Wire strings of the Services88 message contracts.
    /// </summary>
    public static class Strings88
    {
        /// <summary>
        /// XML namespace of the Services88 messages; the same string as ServiceVersion.Version88.
        /// </summary>
        public const string WsNsCrm = ServiceVersion.Version88;
    }
}
