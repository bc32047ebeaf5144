namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Constants for TelsaRaConnection's QuoteConnection provider.
    /// </summary>
    /// <remarks>This provider only implements GetAllRows restrictions. GetNoRows isn't supported.</remarks>
    public class QuoteConnectionProviderConstants
    {
        /// <summary>
        /// Name.
        /// </summary>
        public const string ProviderName = "QuoteConnection";

        /// <summary>
        /// Row type name.
        /// </summary>
        public const string RowTypeName = "quoteConnection";

        /// <summary>
        /// Constant for deleted belongings.
        /// </summary>
        public const string EntityDeleted = "deleted";
    }
}
