namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Constants for ObmeMex's EmailFlowsAndFoldersProvider provider.
    /// </summary>
    public class EmailFlowsAndFoldersProviderConstants
    {
        /// <summary>
        /// Provider name and column keys for e-mail flows and folders. "name" is shared with other
        /// providers.
        /// </summary>
        public const string ProviderName = "EmailFlowsAndFolders";

        public const string ColName = "name";

        public const string ColThumbnail = "thumbnail";
    }
}
