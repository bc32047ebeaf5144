/*
 * Supplies four fixed quote-line response statuses: OK, OK with info, warning and error. Each
 * carries its own resource keys and a distinct "Quote_Status_" hint string.
 */
namespace ZenreTix.CRM.Lists
{
    #region QuoteLineStatus
    [MDOProviderPlugin("QuoteLineStatus")]
    public class QuoteLineStatus : LiteralsOnlyBase
    {
        public const string ProviderName = "QuoteLineStatus";

        protected override void AddItems()
        {
            // Ids start at 0 here and rank is always id plus one, e.g. the warning item has id 2
            // and rank 3.
            RawRootItems.Add(new SoListItem(0, "[SR_QUOTE_QUOTELINE_RESPONSE_OK]", "[SR_QUOTE_QUOTELINE_RESPONSE_OK_TOOLTIP]", (short)1, false, string.Empty, 0, "Quote_Status_OK", string.Empty, string.Empty, ""));
            RawRootItems.Add(new SoListItem(1, "[SR_QUOTE_QUOTELINE_RESPONSE_OKWITHINFO]", "[SR_QUOTE_QUOTELINE_RESPONSE_OKWITHINFO_TOOLTIP]", (short)2, false, string.Empty, 0, "Quote_Status_OKWithInfo", string.Empty, string.Empty, ""));
            RawRootItems.Add(new SoListItem(2, "[SR_QUOTE_QUOTELINE_RESPONSE_WARNING]", "[SR_QUOTE_QUOTELINE_RESPONSE_WARNING_TOOLTIP]", (short)3, false, string.Empty, 0, "Quote_Status_Warning", string.Empty, string.Empty, ""));
            RawRootItems.Add(new SoListItem(3, "[SR_QUOTE_QUOTELINE_RESPONSE_ERROR]", "[SR_QUOTE_QUOTELINE_RESPONSE_ERROR_TOOLTIP]", (short)4, false, string.Empty, 0, "Quote_Status_Error", string.Empty, string.Empty, ""));
        }
    }
    #endregion QuoteLineStatus
}
