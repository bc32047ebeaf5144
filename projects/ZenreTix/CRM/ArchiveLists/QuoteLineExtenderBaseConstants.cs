/*
 * Holds the column key strings for quote line columns. Three keys, "subTotal", "totalPriceIncVAT"
 * and "vatAmount", have the same values as the alternative constants.
 */
namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// constants related the QuoteLine in CS only
    /// </summary>
    public class QuoteLineExtenderBaseConstants
    {
        public const string ColumnQuantityUnit = "quantityUnit";
        public const string ColumnPriceUnit = "priceUnit";
        public const string ColumnSubscriptionUnit = "subscriptionUnit";
        public const string ColumnIsSubscription = "isSubscription";
        public const string ColumnVatInfo = "vatInfo";
        public const string ColumnProductCategoryKey = "productCategoryKey";
        public const string ColumnProductFamilyKey = "productFamilyKey";
        public const string ColumnProductTypeKey = "productTypeKey";

        public const string ColumnRank = "rank";
        public const string ColumnName = "name";
        public const string ColumnCode = "code";

        /// <summary>
        /// The totals columns follow, and only "totalPriceWithAlternativeDiscount" has no matching
        /// alternative constant.
        /// </summary>
        public const string ColumnQuotelineSubTotal = "subTotal";
        public const string ColumnQuotelineTotalPriceWithAlternativeDiscount = "totalPriceWithAlternativeDiscount";
        public const string ColumnQuotelineTotalPriceIncVAT = "totalPriceIncVAT";
        public const string ColumnQuotelineVATAmount = "vatAmount";
    }
}
