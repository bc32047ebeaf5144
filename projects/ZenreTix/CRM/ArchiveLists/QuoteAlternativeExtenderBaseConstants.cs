namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// constants related the quote alternative in CS only
    /// </summary>
    public class QuoteAlternativeExtenderBaseConstants
    {
        /// <summary>
        /// Some keys have the same text as the quote line constants and refer to the alternative's
        /// own totals.
        /// </summary>
        public const string ColumnAlternativeOrdering = "alternativeOrdering";

        public const string ColumnAlternativeSubTotal = "subTotal";
        public const string ColumnAlternativeTotalPriceIncVAT = "totalPriceIncVAT";
        public const string ColumnAlternativeVATAmount = "vatAmount";
    }
}
