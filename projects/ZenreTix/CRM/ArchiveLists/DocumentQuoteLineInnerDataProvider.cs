/*
 * Registers a quote-line archive provider whose rows are built by a quote-line extender created
 * with the DeepForDocument feature. The provider adds no restrictions or row handling of its own.
 */
using ZenreTix.Data;



namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// ZenreTix DocumentInnerDataProvider based on the QuoteLine table. 
    /// </summary>
    [ArchiveProvider(ProviderName, 1073741823)]
    public class DocumentQuoteLineInnerDataProvider : TypedQueryProviderBase<ArchiveRow, QuoteLineQuoteLineExtender>
    {
        /// <summary>
        /// Used by the ArchiveProvider attribute, so lookups by this provider name reach this
        /// class.
        /// </summary>
        public const string ProviderName = "DocumentQuoteLineInnerData";

        public const string RowType = "quoteLine";
    
        /// <summary>
        /// Constructor for DocumentQuoteLineInnerDataProvider
        /// </summary>
        public DocumentQuoteLineInnerDataProvider() : base(
            new ArchiveRowTypeInfo(RowType, string.Empty, false),
            new QuoteLineQuoteLineExtender(QuoteLineExtenderBase.Features.DeepForDocument))
        { }
    }
}
