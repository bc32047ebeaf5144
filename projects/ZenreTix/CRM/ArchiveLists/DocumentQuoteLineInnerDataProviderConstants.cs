/*
 * Provider name and row-type string for document quote-line inner data.
 */
namespace ZenreTix.CRM.ArchiveLists
{
    public class DocumentQuoteLineInnerDataProviderConstants
    {
        public const string ProviderName = "DocumentQuoteLineInnerData";

        public const string RowType = "quoteLine";
    }
}
