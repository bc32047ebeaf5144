namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The provider name is "AggregationWrapper2", not the class name. The option name
    /// "NeedNoRowSentryOpton" is spelled that way in the code, so use it as it stands.
    /// </summary>
    public class AggregationProvider2Constants
    {
        /// <summary>
        /// Provider implementing level, where grand total is shown.
        /// </summary>
        public const string ProviderName = "AggregationWrapper2";

        /// <summary>
        /// Option used in AggregationWrapper provider for showing grand total.
        /// </summary>
        public const string GrandTotalOption = "GrandTotal";

        /// <summary>
        /// Option used in AggregationWrapper provider for not adding row, if there isn't any.
        /// </summary>
        public const string NeedNoRowSentryOpton = "NeedNoRowSentry";
    }
}
