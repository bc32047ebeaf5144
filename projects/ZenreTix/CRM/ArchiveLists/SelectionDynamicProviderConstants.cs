namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Constants for ObmeMex's ContactDynamicSelection provider.
    /// </summary>
    public class SelectionDynamicProviderConstants
    {
        /// <summary>
        /// Name.
        /// </summary>
        public const string ProviderName = "ContactDynamicSelection";
    }
}
