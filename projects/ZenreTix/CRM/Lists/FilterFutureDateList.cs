namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Fixed list of future date ranges, with the number of days as extra info
    /// </summary>
    [MDOProviderPlugin("FilterFutureDate")]
    public class FilterFutureDateList : LiteralsOnlyBase
    {
        /// <summary>
        /// Item ids run from 1 to 5 in display order. The extra info holds the range length in
        /// days. For example, 1 year is "365" and 2 years is "730".
        /// </summary>
        protected override void AddItems()
        {
            RawRootItems.Add(new SoListItem(1, "[SR_DATE_RANGE_3MONTHS]", string.Empty, "90"));
            RawRootItems.Add(new SoListItem(2, "[SR_DATE_RANGE_4MONTHS]", string.Empty, "120"));
            RawRootItems.Add(new SoListItem(3, "[SR_DATE_RANGE_6MONTHS]", string.Empty, "180"));
            RawRootItems.Add(new SoListItem(4, "[SR_DATE_RANGE_1YEAR]", string.Empty, "365"));
            RawRootItems.Add(new SoListItem(5, "[SR_DATE_RANGE_2YEAR]", string.Empty, "730"));
        }
    }
}
