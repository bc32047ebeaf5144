/*
 * Supplies a fixed list of five quote-line fields offered for grouping. Names and tooltips are
 * bracketed resource keys, and ExtraInfo holds the field name.
 */
using ZenreTix.Data;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("QuoteDocumentGroupFields")]
    public class QuoteDocumentGroupFields : LiteralsOnlyBase
    {
        public const string ProviderName = "QuoteDocumentGroupFields";

        protected override void AddItems()
        {
            // Ids come from a post-incremented counter, giving 1 to 5 in line order. Inserting or
            // moving a line renumbers every item after it.
            int id = 1;
            RawRootItems.Add(new SoListItem { Id = id++, Name = "[SR_QUOTE_QUOTELINE_PRODUCTCATEGORYKEY]", Tooltip = "[SR_QUOTE_QUOTELINE_PRODUCTCATEGORYKEY_TOOLTIP]", ExtraInfo = "productCategoryKey" });
            RawRootItems.Add(new SoListItem { Id = id++, Name = "[SR_QUOTE_QUOTELINE_PRODUCTFAMILYKEY]", Tooltip = "[SR_QUOTE_QUOTELINE_PRODUCTFAMILYKEY_TOOLTIP]", ExtraInfo = "productFamilyKey" });
            RawRootItems.Add(new SoListItem { Id = id++, Name = "[SR_QUOTE_QUOTELINE_PRODUCTTYPEKEY]", Tooltip = "[SR_QUOTE_QUOTELINE_PRODUCTTYPEKEY_TOOLTIP]", ExtraInfo = "productTypeKey" });
            RawRootItems.Add(new SoListItem { Id = id++, Name = "[SR_QUOTE_QUOTELINE_ISSUBSCRIPTION]", Tooltip = "[SR_QUOTE_QUOTELINE_ISSUBSCRIPTION_TOOLTIP]", ExtraInfo = "isSubscription" });
            RawRootItems.Add(new SoListItem { Id = id++, Name = "[SR_QUOTE_QUOTELINE_VATINFO]", Tooltip = "[SR_QUOTE_QUOTELINE_VATINFO_TOOLTIP]", ExtraInfo = "vatInfo" });
        }
    }
}
