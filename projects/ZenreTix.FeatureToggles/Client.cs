namespace ZenreTix.FeatureToggles
{
    /// <summary>
    /// Client application or product
    /// </summary>
    [System.Flags]
    public enum Client
    {
        /// <summary>
        /// Unknown
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// ZenreTix Pocket
        /// </summary>
        Pocket = 1,

        /// <summary>
        /// ZenreTix Sale &amp; Marketing web client
        /// </summary>
        SMWeb = 2,

        /// <summary>
        /// ZenreTix Sale &amp; Marketing rich/desktop client
        /// </summary>
        SMWin = 4,

        /// <summary>
        /// Customer Service
        /// </summary>
        CS = 8,

        /// <summary>
        /// Mail Link
        /// </summary>
        MailLink = 16
    }
}
