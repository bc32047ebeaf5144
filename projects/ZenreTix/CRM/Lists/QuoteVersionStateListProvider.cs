/*
 * Supplies the nine fixed quote version states, from draft through sold, with ids 1 to 9. Names
 * and tooltips are bracketed resource keys.
 */
namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("QuoteVersionState")]
    public class QuoteVersionStateListProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "QuoteVersionState";

        protected override void AddItems()
        {
            // Every item is given rank 1, so rank does not separate the states from one another.
            // They are added in id order.
            RawRootItems.Add(new SoListItem(1, "[SR_QUOTE_QUOTEVERSION_DRAFT]", "[SR_QUOTE_QUOTEVERSION_DRAFT_TOOLTIP]", (short)1, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, ""));
            RawRootItems.Add(new SoListItem(2, "[SR_QUOTE_QUOTEVERSION_DRAFT_NOTCALCULATED]", "[SR_QUOTE_QUOTEVERSION_DRAFT_NOTCALCULATED_TOOLTIP]", (short)1, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, ""));
            RawRootItems.Add(new SoListItem(3, "[SR_QUOTE_QUOTEVERSION_NEEDSAPPROVAL]", "[SR_QUOTE_QUOTEVERSION_NEEDSAPPROVAL_TOOLTIP]", (short)1, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, ""));
            RawRootItems.Add(new SoListItem(4, "[SR_QUOTE_QUOTEVERSION_APPROVED]", "[SR_QUOTE_QUOTEVERSION_APPROVED_TOOLTIP]", (short)1, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, ""));
            RawRootItems.Add(new SoListItem(5, "[SR_QUOTE_QUOTEVERSION_DISAPPROVED]", "[SR_QUOTE_QUOTEVERSION_DISAPPROVED_TOOLTIP]", (short)1, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, ""));
            RawRootItems.Add(new SoListItem(6, "[SR_QUOTE_QUOTEVERSION_SENT]", "[SR_QUOTE_QUOTEVERSION_SENT_TOOLTIP]", (short)1, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, ""));
            RawRootItems.Add(new SoListItem(7, "[SR_QUOTE_QUOTEVERSION_ARCHIVED]", "[SR_QUOTE_QUOTEVERSION_ARCHIVED_TOOLTIP]", (short)1, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, ""));
            RawRootItems.Add(new SoListItem(8, "[SR_QUOTE_QUOTEVERSION_REJECTED]", "[SR_QUOTE_QUOTEVERSION_REJECTED_TOOLTIP]", (short)1, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, ""));
            RawRootItems.Add(new SoListItem(9, "[SR_QUOTE_QUOTEVERSION_SOLD]", "[SR_QUOTE_QUOTEVERSION_SOLD_TOOLTIP]", (short)1, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, ""));
        }
    }
}
