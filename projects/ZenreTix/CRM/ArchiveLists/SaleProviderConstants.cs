namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Constants for TelsaRa's Sale provider.
    /// </summary>
    public class SaleProviderConstants
    {
        /// <summary>
        /// Name.
        /// </summary>
        public const string ProviderName = "Sale";
    }
}
