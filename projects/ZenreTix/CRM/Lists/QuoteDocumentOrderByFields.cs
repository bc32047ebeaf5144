/*
 * Supplies a fixed list of eight quote-line fields offered for ordering. Names and tooltips are
 * bracketed resource keys, and ExtraInfo holds the field name.
 */
using ZenreTix.Data;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("QuoteDocumentOrderByFields")]
    public class QuoteDocumentOrderByFields : LiteralsOnlyBase
    {
        public const string ProviderName = "QuoteDocumentOrderByFields";

        protected override void AddItems()
        {
            // Ids run from 1 to 8 in line order. The last five fields also appear in the
            // group-fields list, but there they carry ids 1 to 5, so an id does not identify the
            // same field across the two lists. The ExtraInfo field name is what matches.
            int id = 1;
            RawRootItems.Add(new SoListItem { Id = id++, Name = "[SR_QUOTE_QUOTELINE_RANK]", Tooltip = "[SR_QUOTE_QUOTELINE_RANK_TOOLTIP]", ExtraInfo = "rank" });
            RawRootItems.Add(new SoListItem { Id = id++, Name = "[SR_QUOTE_QUOTELINE_CODE]", Tooltip = "[SR_QUOTE_QUOTELINE_CODE_TOOLTIP]", ExtraInfo = "code" });
            RawRootItems.Add(new SoListItem { Id = id++, Name = "[SR_QUOTE_QUOTELINE_NAME]", Tooltip = "[SR_QUOTE_QUOTELINE_NAME_TOOLTIP]", ExtraInfo = "name" });
            RawRootItems.Add(new SoListItem { Id = id++, Name = "[SR_QUOTE_QUOTELINE_PRODUCTCATEGORYKEY]", Tooltip = "[SR_QUOTE_QUOTELINE_PRODUCTCATEGORYKEY_TOOLTIP]", ExtraInfo = "productCategoryKey" });
            RawRootItems.Add(new SoListItem { Id = id++, Name = "[SR_QUOTE_QUOTELINE_PRODUCTFAMILYKEY]", Tooltip = "[SR_QUOTE_QUOTELINE_PRODUCTFAMILYKEY_TOOLTIP]", ExtraInfo = "productFamilyKey" });
            RawRootItems.Add(new SoListItem { Id = id++, Name = "[SR_QUOTE_QUOTELINE_PRODUCTTYPEKEY]", Tooltip = "[SR_QUOTE_QUOTELINE_PRODUCTTYPEKEY_TOOLTIP]", ExtraInfo = "productTypeKey" });
            RawRootItems.Add(new SoListItem { Id = id++, Name = "[SR_QUOTE_QUOTELINE_ISSUBSCRIPTION]", Tooltip = "[SR_QUOTE_QUOTELINE_ISSUBSCRIPTION_TOOLTIP]", ExtraInfo = "isSubscription" });
            RawRootItems.Add(new SoListItem { Id = id++, Name = "[SR_QUOTE_QUOTELINE_VATINFO]", Tooltip = "[SR_QUOTE_QUOTELINE_VATINFO_TOOLTIP]", ExtraInfo = "vatInfo" });
        }
    }
}
