namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Constants for ValmeTor's FindErpProduct provider.
    /// </summary>
    public class FindErpProductProviderConstants
    {
        /// <summary>
        /// Name.
        /// </summary>
        public const string ProviderName = "FindErpProduct";

        /// <summary>
        /// Quote context constant.
        /// </summary>
        public const string QuoteContext = "QuoteId";

        /// <summary>
        /// QuoteAlternative context constant.
        /// </summary>
        public const string QuoteAlternativeContext = "QuoteAlternativeId";

        /// <summary>
        /// QuoteConnection context constant.
        /// </summary>
        public const string QuoteConnectionContext = "QuoteConnectionId";

        /// <summary>
        /// FindErpProduct's only restriction.
        /// </summary>
        public const string UserInputRestriction = "userInput";
    }
}
